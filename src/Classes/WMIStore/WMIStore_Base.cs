/*
 * Base for objects that mirror one WMI instance. Fill copies each WMI property into the public
 * property of the same name by reflection and keeps the instance path, so Refresh can reload it.
 * Subclasses supply the class name and the identifying field and value used by IsInstanceData.
 */
using System;
using System.Management;
using System.ComponentModel;
using System.Reflection;

namespace NetworkTrayTool.Classes.WMIStore {
    public abstract class WMIStore_Base {
        public abstract string TargetInstance { get; }
        public abstract string InstanceIdentifierField { get; }
        public abstract string InstanceIdentifierValue { get; }
        
        [System.ComponentModel.Browsable(false)]
        public bool _IsValid { get; protected set; }
        [System.ComponentModel.Browsable(false)]
        public int _NoMappingCount { get; private set; }
        [System.ComponentModel.Browsable(false)]
        public ManagementPath _MngPath { get; private set; }
        
        protected void Fill(ManagementObject mngO) {
            _IsValid = !(mngO == null);
            _MngPath = null;
            if(mngO == null) return;

            _MngPath = mngO.Path;
            var Properties =  mngO.Properties;
            foreach(PropertyData pData in Properties) {
                try {
                    var pInfo = this.GetType().GetProperty(pData.Name);
                    if(pInfo == null) {
                        // The count is never reset, so repeated Refresh calls add to it.
                        _NoMappingCount++;
                        continue;
                    }                    
                    // Read-only properties are skipped. A value whose type does not fit the
                    // property throws, which marks the object invalid but lets the other
                    // properties load.
                    if(pInfo.CanWrite) pInfo.SetValue(this, pData.Value, null);
                } catch(System.Exception) {
                    _IsValid = false;
                }
            }
        }

        public virtual void Refresh() {

            Fill(new ManagementObject(_MngPath));
        }

        /// <summary>
        /// True only when the property holds an embedded object of class TargetInstance whose
        /// identifier field equals InstanceIdentifierValue, compared as strings.
        /// </summary>
        protected internal virtual bool IsInstanceData(PropertyData InstanceData) {
            if(InstanceData == null) return false;
            var mo = InstanceData.Value as ManagementBaseObject;
            
            if(mo == null) return false;
            
            return    (mo.ClassPath.ClassName == TargetInstance)
                   && ((mo.Properties[InstanceIdentifierField].Value as string) == InstanceIdentifierValue);
        }
    }
}
