/*
 * Holds one ride's details and derives read-only values from them. Name joins the name parts, and
 * FirstCity and LastCity take the first and last entries of the comma-separated Cities string,
 * returning an empty string when Cities is null. MiddleName reads as an empty string whenever it
 * holds null, which keeps Name's output consistent.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SYTEVIO.ApiModels
{
    public class ApiRide
    {
        private string middleName = "";
        public int Id { get; set; }
        public bool IsDone { get; set; }
        public string CarLicense { get; set; }
        public string Number { get; set; }
        public string Cities { get; set; }
        public string CountryCode { get; set; }
        public string FirstName { get; set; }
        public bool IsCharter { get; set; }
        public string CharterName { get; set; }
        /// <summary>
        /// The getter replaces a stored null with "" and keeps it, so later reads also return "".
        /// </summary>
        public string MiddleName { get { if(middleName == null) { middleName = ""; } return middleName; } set { middleName = value;  } }
        public string LastName { get; set; }
        public string Telephone { get; set; }
        public string TempComp1 { get; set; }
        public string TempComp2 { get; set; }
        public DateTime StartRide { get; set; }
        public bool UsingFleet { get; set; }
        /// <summary>
        /// Example: LastName "B", FirstName "A" and an empty MiddleName give "B, A " and TrimEnd
        /// drops the trailing space, leaving "B, A".
        /// </summary>
        public string Name { get { return (LastName + ", " + FirstName + " " + MiddleName).TrimEnd(); } }
        public string FirstCity
        {
            get
            {
                var city = "";
                if (Cities != null)
                {
                    // Parts are not trimmed: Cities "X, Y" gives FirstCity "X" and LastCity " Y",
                    // and with no comma both return the whole string.
                    var arrCities = Cities.Split(',');
                    if(arrCities.Length > 0)
                    {
                        city = arrCities.First();
                    }
                }
                return city;
            }
        }
        public string LastCity
        {
            get
            {
                var city = "";
                if (Cities != null)
                {
                    var arrCities = Cities.Split(',');
                    if (arrCities.Length > 0)
                    {
                        city = arrCities.Last();
                    }
                }
                return city;
            }
        }

        /// <summary>
        /// Nothing here creates this list, so it stays null until assigned.
        /// </summary>
        public List<ApiRideAction> Actions { get; set; }
    }
}
