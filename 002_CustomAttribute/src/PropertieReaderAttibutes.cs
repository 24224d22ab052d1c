/*
 * An attribute for properties that carries three names and two Type values, stored as plain
 * get/set properties with no constructor or validation.
 */
using System;

namespace CustomAttribute
{
    /// <summary>
    /// AllowMultiple lets one property carry several instances, and Inherited = false keeps
    /// reflection from reporting it on overriding properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = false)] 
    public class PropertieReaderAttibutes : System.Attribute
    {
        private string propertyName;
        private string controlPropertyName;
        private string controlName;
        private Type displayControlType;
        private Type createControlType;
        /// <summary>
        /// Each value stays null unless set as a named argument in the attribute usage.
        /// </summary>
        public string PropertyName
        {
            get { return propertyName; }
            set { propertyName = value; }
        }
        public Type CreateControlType
        {
            get { return createControlType; }
            set { createControlType = value; }
        }
        public string ControlName
        {
            get { return controlName; }
            set { controlName = value; }
        }
        public string ControlPropertyName
        {
            get { return controlPropertyName; }
            set { controlPropertyName = value; }
        }
        public Type DisplayControlType
        {
            get { return displayControlType; }
            set { displayControlType = value; }
        }


    }
}
