/*
 * Pairs a displayed label with a MAC address; ToString returns only the label.
 */
namespace NetworkTest
{
    public class ComboboxItem
    {
        public string Text { get; set; }
        public string AdresseMAC { get; set; }
        public override string ToString()
        {
            return Text;
        }
    }
}
