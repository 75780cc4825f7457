/*
 * Keeps an ordered list of FilterParam objects, saves and loads it as XML, and joins it into one
 * condition string. Parameters arrive one at a time through AddParameter or all at once through
 * Load, which replaces the list. getfilter renders them in insertion order.
 */
using System.Windows.Forms;
using DynamicFilter.Items;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DynamicFilter
{
    public class Filter
    {
        private List<FilterParam> parameters = new List<FilterParam>();
        public int IDFilter { get; set; }

        public int CountParameters
        {
            get { return parameters.Count; }
        }


        public void AddParameter(FilterParam parameter)
        {
            parameters.Add(parameter);
        }

        public List<FilterParam> getParameters()
        {
            return parameters;
        }

        public void ClearParams()
        {
            parameters.Clear();
        }

        public Filter Copy()
        {
            Filter filter = new Filter();
            filter.IDFilter = IDFilter;
            // Shallow copy: both filters share the same FilterParam objects, so editing one
            // parameter changes both.
            filter.parameters.AddRange(parameters);
            return filter;
        }

        public void Load(string fullPthFileName)
        {
            using (StreamReader reader = new StreamReader(fullPthFileName))
                parameters = (List<FilterParam>)new XmlSerializer(typeof(List<FilterParam>)).Deserialize(reader);
        }

        public bool SaveDB(string value)
        {
            return true;
        }

        public void DeleteDB()
        {

        }

        public void Save(string fullPthFileName)
        {
            using (StreamWriter writer = new StreamWriter(fullPthFileName))
                new XmlSerializer(typeof(List<FilterParam>)).Serialize(writer, parameters);
        }

        public string getfilter()
        {
            string filter = "";
            foreach (FilterParam a in parameters)
            {
                // Example: AND, Name, " = '{0}'" and O'Neil give "AND Name = 'O''Neil' ". Each
                // parameter ends with a space, and an empty list yields "".
                filter += a.PredicateValue + " " + a.FieldName + string.Format(a.OperationName, EscapeLiteral(a.Value)) + " ";
            }
            return filter;
        }

        private static string EscapeLiteral(string value)
        {
            // Doubles single quotes so the value stays inside its quoted literal. Null stays null,
            // and string.Format renders it as empty.
            return value == null ? null : value.Replace("'", "''");
        }


    }

}
