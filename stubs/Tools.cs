// Stand-in for the maker's library SynTools, which can't be had: only the members that NetworkTest calls.
using System.Diagnostics;
using System.Linq;

namespace SynTools
{
    public static class Tools
    {
        // Ends the maker's other programs that NetworkTest names; the two flags' meaning is unknown and ignored.
        public static void killExe(bool _flag1, bool _flag2)
        {
            killProcess("DocSynchro");
            killProcess("DocSynchro.vshost");
        }

        public static void killProcess(string _name)
        {
            int courant = Process.GetCurrentProcess().Id;
            foreach (Process p in Process.GetProcessesByName(_name).Where(p => p.Id != courant))
            {
                p.Kill();
            }
        }
    }
}
