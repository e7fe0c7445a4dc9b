/*
 * Holds one year's leave figures; AvailableDays is stored as given, not computed from MaxLeaveDays
 * and UsedDays.
 */
namespace SYTEVIO.ApiModels
{
    public class ApiDriverLeaveHour
    {
        public int Year { get; set; }
        public decimal MaxLeaveDays { get; set; }
        public decimal UsedDays { get; set; }
        public string Memo { get; set; }
        public decimal AvailableDays { get; set; }
    }
}
