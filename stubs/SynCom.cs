// Stand-in for the maker's library syncom, which can't be had: only the member that NetworkTest calls.
using System;

namespace syncom
{
    public static class SynCom
    {
        // Whether this computer is on the maker's premises: its domain is DORSATIX.
        public static bool GetChezDorsatix()
        {
            return string.Equals(Environment.UserDomainName, "DORSATIX", StringComparison.OrdinalIgnoreCase);
        }
    }
}
