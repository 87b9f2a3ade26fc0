/*
 * Builds the CMMB mode's application object, which holds the mode's own parameter dictionary and a
 * list of measurements that each carry their own parameter dictionary. The constructor fills the
 * mode parameters, then adds the measurements in a fixed order, and only after that picks SPEC as
 * current through GetMeasurement. GetMeasurement is a plain name lookup over that list.
 */
using System;
using System.Collections.Generic;

using Agilent.SA.Types;
using Agilent.SA.AppCommon;
using Agilent.SA.Data;

using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Measurements.CMMBEvmMeasurement;
using MMF = Agilent.SA.Measurements.CMMBModeParamStateFactory;

namespace Agilent.SA.CMMB
{
    /// <summary>
    /// The CMMB application: the mode's parameters and its measurements.
    /// </summary>
    public class CMMBApplication : IApplication
    {
        #region Member Variables

        /// <summary>
        /// Filled only by the constructor, and never changed afterwards.
        /// </summary>
        private readonly List<IMeasurement> m_measurements = new List<IMeasurement>();

        #endregion Member Variables

        #region Construction

        /// <summary>
        /// The mode starts as a Transmitter with 8 MHz radio bandwidth on the inputs, with the
        /// monitor spectrum measurement current.
        /// </summary>
        public CMMBApplication(string name)
        {
            Name = name;
            DataDictionary = new DataDictionary
            {
                { "Device Type", new EnumParameter(MMF.enumDeviceType.Transmitter) },
                { "Radio BW", new EnumParameter(MMF.enumRadioBW.BW8_0MHz) },
                { "DataSource", new EnumParameter(DataSourceSoapp.Inputs) },
            };
            // These six measurements get empty dictionaries, so they hold no parameters of their
            // own.
            foreach (string measurementName in new[] { "ACP", "PST", "CHP", "OBW", "WAV", "SEM" })
            {
                m_measurements.Add(new Measurement(measurementName, new DataDictionary()));
            }
            // EVM is the only measurement built with parameters, and it also holds its own trigger
            // source.
            m_measurements.Add(new Measurement("EVM", new DataDictionary
            {
                { "EVM Meas Type", new EnumParameter(enumEVMMeasType.Normal) },
                { "Time Slot Len", new IntParameter(1) },
                { "TriggerSource", new EnumParameter(TriggerSource.Immediate) },
            }));
            m_measurements.Add(new Measurement("SPEC", new DataDictionary()));
            // This must follow the Add of SPEC, because an earlier lookup would find nothing and
            // leave CurrentMeasurement null.
            CurrentMeasurement = GetMeasurement("SPEC");
        }

        #endregion Construction

        #region Accessors

        public string Name { get; private set; }

        public IDataDictionary DataDictionary { get; private set; }

        public IMeasurement CurrentMeasurement { get; set; }

        #endregion Accessors

        public IMeasurement GetMeasurement(string name)
        {
            // Names are compared case-sensitively, so "spec" does not match "SPEC". List.Find
            // gives null when no name matches.
            return m_measurements.Find(measurement => measurement.Name == name);
        }
    }
}
