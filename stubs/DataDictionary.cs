// Stand-in for the analyzer's application framework (the host program): a dictionary of parameters.
using System.Collections.Generic;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    public class DataDictionary : Dictionary<string, object>, IDataDictionary
    {
        object IDataDictionary.this[string name]
        {
            get
            {
                object value;
                TryGetValue(name, out value);
                return value;
            }
        }

        public T SafeGet<T>(string name) where T : class
        {
            return ((IDataDictionary)this)[name] as T;
        }

        public bool Contains(string name)
        {
            return ContainsKey(name);
        }
    }
}
