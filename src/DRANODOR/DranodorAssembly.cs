/*
 * Reads the running assembly's name and its version split at the dots into parts.
 */
using System;
using System.Reflection;

namespace DRANODOR {
    public class DranodorAssembly {
        public static String[] Version {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString().Split('.'); }
        }
        public static String Name {
            get { return Assembly.GetExecutingAssembly().GetName().Name; }
        }
    }
}
