/*
 * Nested data classes with empty constructors and settable properties describe a root object that
 * holds a list of runner positions. Each position pairs an ID, user code, phone and route ID with
 * a longitude and latitude location, so instances can be created empty and filled one property at
 * a time.
 */
using System.Collections.Generic;

namespace MarathonApp
{
    public class RunnerServiceClass
    {
        public RunnerServiceClass()
        {
        }

        public class RootObject
        {
            public RootObject()
            {
            }

            public List<RunnerPossition> RunnerPossition { get; set; }
        }

        public class RunnerPossition
        {
            public RunnerPossition()
            {
            }

            public int ID { get; set; }
            public RunnerLocation RunnerLocation { get; set; }
            public string UserCode { get; set; }
            public string Phone { get; set; }
            public int RouteID { get; set; }
        }

        public class RunnerLocation
        {
            public RunnerLocation()
            {
            }

            public double Longitude { get; set; }
            public double Latitude { get; set; }
        }
    }
}
