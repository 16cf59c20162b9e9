/*
 * Office ID whose office kind is stored twice: as enumOfficeType in _Type and as the matching
 * enumEntity in the base _EntityType. The Type setter pushes the three office kinds into
 * _EntityType and the getter pulls them back. ID conversion and the checks all read the kind
 * through Type. Constructors assign through the property, so a new object starts with both fields
 * in step, with SalesOffice as the default.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsOfficeID : clsEntityID, ICSRCTask
    {
        private enumOfficeType _Type;

        public clsOfficeID()
        {
            Type = enumOfficeType.SalesOffice;
        }

        /// <summary>
        /// Type is set through the property, which also sets the base entity kind; writing _Type
        /// directly would leave _EntityType out of step.
        /// </summary>
        public clsOfficeID(string id, enumOfficeType type)
        {
            Type = type;
            _ID = id;
        }

        public clsOfficeID(string id, string name, enumOfficeType type)
        {
            Type = type;
            _ID = id;
            _Name = name;
        }

        public enumOfficeType Type
        {
            get
            {
                // The getter re-derives _Type from _EntityType, so a change made to the entity
                // type through the base class wins over the cached field unless it is NOTSELECTED.
                if (_Type == enumOfficeType.NOTSELECTED)
                {
                    return _Type;
                }
                if (_EntityType == enumEntity.SalesOffice)
                {
                    _Type = enumOfficeType.SalesOffice;
                }
                else if (_EntityType == enumEntity.ServiceOffice)
                {
                    _Type = enumOfficeType.ServiceOffice;
                }
                else if (_EntityType == enumEntity.SalesServiceOffice)
                {
                    _Type = enumOfficeType.SalesServiceOffice;
                }
                return _Type;
            }
            // Only the three office kinds map to an entity kind. NOTSELECTED or any other value is
            // stored in _Type but leaves _EntityType as it was. For example, setting ServiceOffice
            // sets _EntityType to enumEntity.ServiceOffice.
            set
            {
                _Type = value;
                if (_Type == enumOfficeType.SalesOffice)
                {
                    _EntityType = enumEntity.SalesOffice;
                }
                else if (_Type == enumOfficeType.ServiceOffice)
                {
                    _EntityType = enumEntity.ServiceOffice;
                }
                else if (_Type == enumOfficeType.SalesServiceOffice)
                {
                    _EntityType = enumEntity.SalesServiceOffice;
                }
                return;
            }
        }
        public object ConvertToWebIF()
        {
            cOfficeID idWebIF = new cOfficeID();

            //clsEntityID
            idWebIF.ID = this.ID;
            idWebIF.Name = this.Name;

            // Read through the getter, so the value sent reflects the current entity kind. The
            // enum cast relies on both enums sharing the same numbering.
            idWebIF.Type = (eOfficeType)(this.Type);

            return idWebIF;
        }
        public void SetFromWebIF(object objWebIF)
        {
            cOfficeID idWebIF = (cOfficeID)objWebIF;

            //clsEntityID
            this.ID = idWebIF.ID;
            this.Name = idWebIF.Name;

            // Assigned through the setter so that the base entity kind follows the received type.
            this.Type = (enumOfficeType)(idWebIF.Type);

            return;
        }

        public bool CheckInputItemForCreate()
        {
            // This check only catches NOTSELECTED if the getter above does not overwrite it from
            // _EntityType, which the getter skips when the office type is NOTSELECTED.
            if(this.Type == enumOfficeType.NOTSELECTED)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name); 
            }

            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// Runs the base set check first, then rejects an unset office kind with the same message
        /// as a missing value.
        /// </summary>
        public bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();

            if (this.Type == enumOfficeType.NOTSELECTED)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }
            this.CheckValueRange();
            return true;
        }
        public bool CheckValueRange()
        {
            //なし
            return true;
        }
    }
}
