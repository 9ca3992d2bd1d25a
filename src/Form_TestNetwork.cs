/*
 * Lists the network cards that have an IPv4 address in a combo box and, on a click, pings every
 * host address of the chosen card's network. The card is carried from the list to the test by its
 * MAC address: ListeCartes stores it, and TesterReseau looks the card up again by it to get its
 * IPv4 address. Each address is tested by TesterOrdi on its own task, and only the hosts that
 * answer are bound to the grid. A quick test only pings, while a full test also asks DNS for each
 * answering host's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NetworkTest
{
    public partial class Form_TestNetwork : System.Windows.Forms.Form
    {
        public Form_TestNetwork()
        {
            InitializeComponent();
            m_cb_cartes.Items.AddRange(ListeCartes().ToArray());
            if (m_cb_cartes.Items.Count > 0)
            {
                m_cb_cartes.SelectedIndex = 0;
            }
        }

        // Les cartes réseau qui ont une adresse IPv4.
        public static List<ComboboxItem> ListeCartes()
        {
            return (from c in NetworkInterface.GetAllNetworkInterfaces()
                    let ipv4 = AdresseIPv4(c)
                    where ipv4 != null
                    select new ComboboxItem { Text = c.Name + " (" + ipv4 + ")", AdresseMAC = c.GetPhysicalAddress().ToString() }).ToList();
        }

        // Teste en parallèle a.b.c.1 à a.b.c.254 de la carte, et rend les ordinateurs qui répondent.
        public static List<UnOrdi> TesterReseau(string _adresseMAC, bool _complet)
        {
            // An unknown MAC, or a card with no IPv4 address, leaves ipv4 null and yields an empty
            // list.
            IPAddress ipv4 = NetworkInterface.GetAllNetworkInterfaces()
                .Where(c => c.GetPhysicalAddress().ToString() == _adresseMAC)
                .Select(AdresseIPv4).FirstOrDefault(a => a != null);
            if (ipv4 == null)
            {
                return new List<UnOrdi>();
            }
            string reseau = string.Join(".", ipv4.GetAddressBytes().Take(3)) + ".";
            // ToList starts all 254 tasks before any Result is read, so the pings overlap; without
            // it the lazy Select would start and wait for each task in turn. Reading the results
            // in order keeps the hosts sorted from .1 to .254.
            return Enumerable.Range(1, 254)
                .Select(i => Task.Factory.StartNew(() => TesterOrdi(reseau + i, _complet), TaskCreationOptions.LongRunning))
                .ToList().Select(t => t.Result).Where(o => o.ok).ToList();
        }

        private static IPAddress AdresseIPv4(NetworkInterface _carte)
        {
            return _carte.GetIPProperties().UnicastAddresses
                .Select(u => u.Address).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
        }

        private static UnOrdi TesterOrdi(string _ip, bool _complet)
        {
            UnOrdi ordi = new UnOrdi { ip = _ip, hote = "" };
            using (Ping ping = new Ping())
            {
                // Waits up to 1000 ms for an answer.
                PingReply reponse = ping.Send(_ip, 1000);
                ordi.ok = reponse.Status == IPStatus.Success;
                // The text is set even when there is no answer, but those hosts are dropped by the
                // caller.
                ordi.analyse = "Répond en " + reponse.RoundtripTime + " ms";
            }
            if (ordi.ok && _complet)
            {
                try
                {
                    // Reverse lookup, done only in a full test, so a quick test leaves hote empty.
                    ordi.hote = Dns.GetHostEntry(_ip).HostName;
                }
                catch (SocketException)
                {
                    ordi.hote = "?";
                }
            }
            return ordi;
        }

        private void m_bt_tester_Click(object sender, EventArgs e)
        {
            ComboboxItem carte = m_cb_cartes.SelectedItem as ComboboxItem;
            if (carte == null)
            {
                MessageBox.Show("Choisissez une carte réseau.");
                return;
            }
            FormAsk ask = new FormAsk("Test réseau", "Quel type de test voulez-vous faire?", "Rapide", "Complet");
            // Answering No selects the full test.
            bool complet = ask.ShowDialog() == DialogResult.No;
            // Runs on the UI thread, so the window waits until every ping and lookup has finished.
            m_dgv_ordis.DataSource = TesterReseau(carte.AdresseMAC, complet);
        }
    }
}
