/*
 * Holds one host's name, IP address, analysis text and ok flag.
 */
namespace NetworkTest
{
    public class UnOrdi
    {
        public bool ok;
        public string hote { get; set; }
        public string ip { get; set; }
        public string analyse { get; set; }
    }
}
