/*
 * Holds one product unit as a plain data record mapped to the ProductUnit table: each property
 * reads and writes its own private field, with no checks or conversion.
 */
using System;
using OBTEDEX.SqlLite.Attributes;
using System.Runtime.Serialization;


namespace OBTEDEX.WindowsPOS.Model
{
    [Table("ProductUnit", false, false)]
    public class ProductUnit
    {
        /// <summary>
        /// Backing fields keep their defaults (0, or null for the strings) until a setter runs.
        /// </summary>
        private Int32 _UnitID;
        private String _UnitName;
        private String _UnitCode;
        private Int32 _UnitType;
        private Decimal _Rate;
        private Int32 _IsDefultUnit;

        [DataMember]
        public Int32 UnitID
        {
            get { return _UnitID; }
            set
            {
                _UnitID = value;
            }
        }

        [DataMember]
        public String UnitName
        {
            get { return _UnitName; }
            set
            {
                _UnitName = value;
            }
        }

        [DataMember]
        public String UnitCode
        {
            get { return _UnitCode; }
            set
            {
                _UnitCode = value;
            }
        }

        [DataMember]
        public Int32 UnitType
        {
            get { return _UnitType; }
            set
            {
                _UnitType = value;
            }
        }

        [DataMember]
        public Decimal Rate
        {
            get { return _Rate; }
            set
            {
                _Rate = value;
            }
        }

        /// <summary>
        /// IsDefultUnit is an integer rather than a bool, so any Int32 value can be stored here.
        /// </summary>
        [DataMember]
        public Int32 IsDefultUnit
        {
            get { return _IsDefultUnit; }
            set
            {
                _IsDefultUnit = value;
            }
        }

    }
}
