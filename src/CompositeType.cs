/*
 * Data contract holding a flag and a string, both serialized as data members; unset fields keep
 * their defaults of true and "Hello ".
 */
using System.Runtime.Serialization;

namespace WcfServiceApp
{
    [DataContract]
    public class CompositeType
    {
        bool boolValue = true;
        string stringValue = "Hello ";

        [DataMember]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        [DataMember]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
    }
}
