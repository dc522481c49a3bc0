/*
 * Serializable set of four text labels, a title plus primary, secondary and tertiary labels, with
 * no behaviour.
 */
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    [DataContract]
    public class LabelControl
    {
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string PrimaryLabel { get; set; }

        [DataMember]
        public string SecondaryLabel { get; set; }

        [DataMember]
        public string TertiaryLabel { get; set; }
    }
}
