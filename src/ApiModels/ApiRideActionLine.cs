/*
 * Holds one action line's amount, transportation unit and description.
 */
namespace SYTEVIO.ApiModels
{
    public class ApiRideActionLine
    {
        public decimal Amount { get; set; }
        public string TransportationUnit { get; set; }
        public string Description { get; set; }
    }
}
