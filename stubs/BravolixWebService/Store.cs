using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace BravolixWebService
{
    /// <summary>
    /// The stand-in's state, in memory. Records that calls create, change and delete live in
    /// tables (one per record type, keyed by the record's ID); records that only devices report
    /// (counters, histories, statuses) are read from the data file, or put here by tests, under
    /// the ID of the device (or centre, office...) that reported them.
    /// </summary>
    public class Store
    {
        /// <summary>Namespace and assembly of the ADK's WebServiceIF types that data files name.</summary>
        private const string TypePrefix = "BrineRen.ADK.Client.WebServiceIF.";
        private const string TypeAssembly = ", BRAVOLIX_ClientADK";

        private readonly Dictionary<Type, object> tables = new Dictionary<Type, object>();
        private readonly Dictionary<string, List<object>> reported = new Dictionary<string, List<object>>();
        private readonly Dictionary<string, int> lastIds = new Dictionary<string, int>();

        /// <summary>Logged-in sessions: session ID to user ID.</summary>
        public Dictionary<string, string> Sessions { get; } = new Dictionary<string, string>();

        /// <summary>Logged-in sessions: session ID to the application ID the client logged in with.</summary>
        public Dictionary<string, string> SessionApplications { get; } = new Dictionary<string, string>();

        /// <summary>The table of records of type T, keyed by their ID.</summary>
        public Dictionary<string, T> Table<T>()
        {
            if (!tables.TryGetValue(typeof(T), out object table))
            {
                table = new Dictionary<string, T>();
                tables[typeof(T)] = table;
            }
            return (Dictionary<string, T>)table;
        }

        /// <summary>A new ID for a created record: the prefix and the next number for it.</summary>
        public string NewId(string prefix)
        {
            lastIds.TryGetValue(prefix, out int last);
            lastIds[prefix] = ++last;
            return prefix + last.ToString("D6");
        }

        /// <summary>Records of exactly type T reported for the given device (or other) ID.</summary>
        public List<T> Reported<T>(string id)
        {
            return reported.TryGetValue(id, out List<object> records)
                ? records.Where(r => r.GetType() == typeof(T)).Cast<T>().ToList()
                : new List<T>();
        }

        /// <summary>Adds a record reported for the given device (or other) ID.</summary>
        public void Report(string id, object record)
        {
            if (!reported.TryGetValue(id, out List<object> records))
            {
                records = new List<object>();
                reported[id] = records;
            }
            records.Add(record);
        }

        /// <summary>Removes a record reported for the given ID (a deletion the service carries out).</summary>
        public void Unreport(string id, object record)
        {
            if (reported.TryGetValue(id, out List<object> records))
            {
                records.Remove(record);
            }
        }

        /// <summary>
        /// Reads reported records from a data file:
        /// <code>
        /// &lt;StandInData&gt;
        ///   &lt;Records ID="device or centre ID"&gt;
        ///     &lt;cDeviceStatus xmlns="http://Dradevio.com/BrineRen.WebIF/"&gt;...&lt;/cDeviceStatus&gt;
        ///   &lt;/Records&gt;
        /// &lt;/StandInData&gt;
        /// </code>
        /// Each record element is named after its WebServiceIF class and holds what XmlSerializer
        /// writes for it. Records of master data that no web method creates (the model catalogue,
        /// e.g. cProductInfoEX2110) go into their type's table under the ID when the element has
        /// Table="true".
        /// </summary>
        public void Load(string path)
        {
            var doc = new XmlDocument();
            doc.Load(path);
            foreach (XmlElement records in doc.DocumentElement.GetElementsByTagName("Records"))
            {
                string id = records.GetAttribute("ID");
                bool table = records.GetAttribute("Table") == "true";
                foreach (XmlElement record in records.ChildNodes.OfType<XmlElement>())
                {
                    Type type = Type.GetType(TypePrefix + record.LocalName + TypeAssembly, true);
                    var serializer = new XmlSerializer(type, new XmlRootAttribute(record.LocalName) { Namespace = record.NamespaceURI });
                    object value = serializer.Deserialize(XmlReader.Create(new System.IO.StringReader(record.OuterXml)));
                    if (table)
                    {
                        ((System.Collections.IDictionary)GetType().GetMethod(nameof(Table)).MakeGenericMethod(type).Invoke(this, null))[id] = value;
                    }
                    else
                    {
                        Report(id, value);
                    }
                }
            }
        }
    }
}
