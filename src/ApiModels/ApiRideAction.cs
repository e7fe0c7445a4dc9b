/*
 * Models one ride action as a list of lines exchanged as JSON.
 */
using System.Collections.Generic;

namespace SYTEVIO.ApiModels
{
    public class ApiRideAction
    {
        public List<ApiRideActionLine> Lines { get; set; }
    }
}
