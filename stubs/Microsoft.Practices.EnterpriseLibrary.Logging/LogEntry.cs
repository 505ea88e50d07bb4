// Stand-in for the Enterprise Library Logging Application Block (class Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry).
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogEntry
    {
        private readonly List<string> categories = new List<string>();

        public ICollection<string> Categories
        {
            get { return categories; }
        }

        public string Title { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// MachineName and TimeStamp start as null and DateTime.MinValue in this stub, whereas
        /// Enterprise Library's LogEntry constructor fills them with the machine name and the
        /// current UTC time.
        /// </summary>
        public string MachineName { get; set; }

        public DateTime TimeStamp { get; set; }
    }
}
