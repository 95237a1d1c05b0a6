using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Core
{
    /// <summary>
    /// Specifies the damage of a robot in each dimension.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(RobotDamage)), XmlInclude(typeof(double?))]
    [XmlRoot("RobotDamage")]
    public sealed class RobotDamage : IXmlSerializable
    {
        /// <summary>
        /// Used to hold kinetic value.
        /// </summary>
        private double _kineticDamage;

        /// <summary>
        /// Used to hold seismic value.
        /// </summary>
        private double _seismicDamage;

        /// <summary>
        /// Used to hold thermal value.
        /// </summary>
        private double _thermalDamage;

        /// <summary>
        /// Used to hold chemical value.
        /// </summary>
        private double _chemicalDamage;

        /// <summary>
        /// Initializes a new instance of the <see cref="RobotDamage"/> class.
        /// </summary>
        public RobotDamage() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RobotDamage"/> class.
        /// </summary>
        /// <param name="kineticDamage">The kinetic value as a double value.</param>
        /// <param name="seismicDamage">The seismic value as a double value.</param>
        /// <param name="thermalDamage">The thermal value as a double value.</param>
        /// <param name="chemicalDamage">The chemical value as a double value.</param>
        public RobotDamage(double kineticDamage, double seismicDamage, double thermalDamage, double chemicalDamage)
        {
            // Negative inputs are stored as 0, so no damage type is ever negative and Total is
            // never negative.
            _kineticDamage = kineticDamage > 0 ? kineticDamage : 0;
            _seismicDamage = seismicDamage > 0 ? seismicDamage : 0;
            _thermalDamage = thermalDamage > 0 ? thermalDamage : 0;
            _chemicalDamage = chemicalDamage > 0 ? chemicalDamage : 0;
        }

        /// <summary>
        /// Gets the total damage.
        /// <para>Return kinetic + seismic + chemical + thermal.</para>
        /// </summary>
        [XmlIgnore]
        public double Total { get { return KineticDamage + SeismicDamage + ThermalDamage + ChemicalDamage; } }

        /// <summary>
        /// Gets or sets the kinetic value.
        /// </summary>
        public double KineticDamage
        {
            get { return _kineticDamage; }
            // The setter applies the same clamp to 0 as the constructor does.
            internal set { _kineticDamage = value > 0 ? value : 0; }
        }

        /// <summary>
        /// Gets or sets the seismic value.
        /// </summary>
        public double SeismicDamage
        {
            get { return _seismicDamage; }
            // The setter applies the same clamp to 0 as the constructor does.
            internal set { _seismicDamage = value > 0 ? value : 0; }
        }

        /// <summary>
        /// Gets or sets the thermal value.
        /// </summary>
        public double ThermalDamage
        {
            get { return _thermalDamage; }
            // The setter applies the same clamp to 0 as the constructor does.
            internal set { _thermalDamage = value > 0 ? value : 0; }
        }

        /// <summary>
        /// Gets or sets the chemical value.
        /// </summary>
        public double ChemicalDamage
        {
            get { return _chemicalDamage; }
            // The setter applies the same clamp to 0 as the constructor does.
            internal set { _chemicalDamage = value > 0 ? value : 0; }
        }

        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            bool isEmpty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (isEmpty)
            {
                return;
            }

            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                switch (reader.LocalName)
                {
                    case "KineticDamage": KineticDamage = reader.ReadElementContentAsDouble(); break;
                    case "SeismicDamage": SeismicDamage = reader.ReadElementContentAsDouble(); break;
                    case "ThermalDamage": ThermalDamage = reader.ReadElementContentAsDouble(); break;
                    case "ChemicalDamage": ChemicalDamage = reader.ReadElementContentAsDouble(); break;
                    default: reader.Skip(); break;
                }
            }

            reader.ReadEndElement();
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("KineticDamage", XmlConvert.ToString(_kineticDamage));
            writer.WriteElementString("SeismicDamage", XmlConvert.ToString(_seismicDamage));
            writer.WriteElementString("ThermalDamage", XmlConvert.ToString(_thermalDamage));
            writer.WriteElementString("ChemicalDamage", XmlConvert.ToString(_chemicalDamage));
        }
    }
}
