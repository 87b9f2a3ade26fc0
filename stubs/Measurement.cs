// Stand-in for the analyzer's application framework (the host program): a measurement, with its own parameters.
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    public class Measurement : IMeasurement
    {
        public Measurement(string name, IDataDictionary data)
        {
            Name = name;
            DataDictionary = data;
        }

        public string Name { get; private set; }

        public IDataDictionary DataDictionary { get; private set; }
    }
}
