/*
 * Plain settable data holders describe a search: SearchParam holds a list of Parameter, and each
 * Parameter holds a list of property name/value pairs.
 */
using System.Collections.Generic;

namespace Torritix.TechHub.Diagnostics.TelemetryCollector.Interfaces
{
    public class SearchParam
    {
        public string DeviceType { get; set; }
        public string SearchCriteria { get; set; }
        public string OperatorName { get; set; }
        public List<Parameter> AllParameters { get; set; } 
        public int? Instance { get; set; }
        public string SearchPattern { get; set; }
    }

    public class SearchProperty
    {
        public string PropertyName { get; set; }
        public string Value { get; set; }
    }
    public class Parameter
    {

        /// <summary>
        /// This is a public field rather than a property, and it stays null until it is assigned.
        /// </summary>
        public List<SearchProperty> Parameters;
    }
}
