/*
 * Groups lists of strings by mail item kind and by sender or recipient field, as settable
 * properties; none is initialized, so each stays null until assigned.
 */
using System.Collections.Generic;

namespace RenbeRix
{
    public class SerializableExtractEmailsForOutlook
    {
        public List<string> EAContact { get; set; }
        public List<string> EACalendar { get; set; }
        public List<string> EATask { get; set; }
        public List<string> EAFrom { get; set; }
        public List<string> EATo { get; set; }
        public List<string> EABCC { get; set; }
        public List<string> EACC { get; set; }
        public List<string> EAJornal { get; set; }
    }
}
