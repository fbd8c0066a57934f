// Stand-in for JALDALIX.Json (outside library, no registry serves it): see README, "Stand-ins".
using Newtonsoft.Json;

namespace JALDALIX
{
    public static class Json
    {
        /// <summary>The value as JSON text (a DataTable as an array of row objects).</summary>
        public static string Stringify(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
