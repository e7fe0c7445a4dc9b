/*
 * Describes one leave span; Days is stored separately and is not derived here from StartTime and
 * EndTime.
 */
using System;

namespace SYTEVIO.ApiModels
{
    public class ApiLeave
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool AllDay { get; set; }
        public string Reason { get; set; }
        public decimal Days { get; set; }
        public bool Accepted { get; set; }
    }
}
