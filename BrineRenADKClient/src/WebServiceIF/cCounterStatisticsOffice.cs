using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// カウンター集計情報
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCounterStatisticsOffice
    {

        private string centerIDField;

        private cCounterData[] dataField;

        private int numMachineField;

        private string officeIDField;

        private string officeNameField;

        private int totalCountField;

        private eOfficeType typeField;

        /// <remarks />
        public string CenterID
        {
            get
            {
                return centerIDField;
            }
            set
            {
                centerIDField = value;
            }
        }

        /// <remarks />
        public string OfficeID
        {
            get
            {
                return officeIDField;
            }
            set
            {
                officeIDField = value;
            }
        }

        /// <remarks />
        public string OfficeName
        {
            get
            {
                return officeNameField;
            }
            set
            {
                officeNameField = value;
            }
        }

        /// <remarks />
        public eOfficeType Type
        {
            get
            {
                return typeField;
            }
            set
            {
                typeField = value;
            }
        }

        /// <remarks />
        public int TotalCount
        {
            get
            {
                return totalCountField;
            }
            set
            {
                totalCountField = value;
            }
        }

        /// <remarks />
        public int NumMachine
        {
            get
            {
                return numMachineField;
            }
            set
            {
                numMachineField = value;
            }
        }

        /// <remarks />
        public cCounterData[] Data
        {
            get
            {
                return dataField;
            }
            set
            {
                dataField = value;
            }
        }
    }
}
