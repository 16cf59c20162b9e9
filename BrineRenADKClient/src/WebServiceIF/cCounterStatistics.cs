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
    public partial class cCounterStatistics
    {

        private int totalCountField;

        private int numMachineField;

        private cCounterData[] dataField;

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
