/*
 * Two plain holders for UI control checks. FCAUIControlValidationInfo is the serialized rule for
 * one control: its action, whether a blank is allowed, whether it is a tab stop, and numeric and
 * date bounds. FCAUIControlValidationObject is not a data contract; its constructor pairs a
 * property type with a number and a date.
 */
using System;
using System.Runtime.Serialization;


namespace ObmeNia
{
    [DataContract]
    public class FCAUIControlValidationInfo
    {
         [DataMember]
        public LANRERIAControlNames ControlName;
        [DataMember]
        public ControlAction action;
        [DataMember]
        public bool AllowBlank;
        [DataMember]
        public bool TabStop;
        [DataMember]
        public double MinValue;
        [DataMember]
        public double MaxValue;
        /// <summary>
        /// The date bounds are kept as strings, unlike the numeric bounds, which are doubles.
        /// </summary>
        [DataMember]
        public string MinDate;
        [DataMember]
        public string MaxDate;
    }
    public class FCAUIControlValidationObject
    {
        public ControlPropertyType PropertyType;
        public double Value;
        public DateTime Date;
        public FCAUIControlValidationObject(ControlPropertyType _PropertyType, double _Value, DateTime _Date)
        {
            PropertyType = _PropertyType;
            Value = _Value;
            Date = _Date;
        }
    }
}
