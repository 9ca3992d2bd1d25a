/*
 * Drives the windows end to end. A timer answers whichever dialog is open, because ShowDialog and
 * the program's entry point block the calling thread until their forms close. Each test works on
 * the loopback card 127.0.0.1. It checks the card list, the ping results in both modes, an unknown
 * card, and the question dialog's texts and answers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NetworkTest.Tests
{
    // Only the loopback card is tested: .ci/run runs these in a network namespace of their own.
    public class NetworkTestTests
    {
        // Runs the action while a timer hands the newest open form to the answer.
        static void AvecReponses(Action<Form> _reponse, Action _action)
        {
            // A Windows Forms timer ticks on the UI thread's message loop. That loop keeps running
            // inside a modal dialog, so the answer runs while _action is still blocked. Disposing
            // the timer stops it once the action returns.
            using (Timer timer = new Timer { Interval = 300 })
            {
                // The last open form is the newest, which is the dialog on top.
                timer.Tick += (s, e) => _reponse(Application.OpenForms.Cast<Form>().Last());
                timer.Start();
                _action();
            }
        }

        [Fact]
        public void Start_AfterPassword_OpensMainWindowListingTheCards()
        {
            List<string> cartes = null;
            // Ticks come every 300 ms. One tick signs in, and a later tick reads the cards and
            // closes the main window, which lets the entry point return.
            AvecReponses(form =>
            {
                if (form is SynTools.PasswordForm)
                {
                    // Controls[0] is the password box and Controls[1] the OK button, in the order
                    // the sign-in form adds them.
                    form.Controls[0].Text = "x";
                    ((Button)form.Controls[1]).PerformClick();
                }
                else if (form is Form_TestNetwork)
                {
                    cartes = ((ComboBox)form.Controls["m_cb_cartes"]).Items.Cast<object>().Select(c => c.ToString()).ToList();
                    form.Close();
                }
            }, () => typeof(Form_TestNetwork).Assembly.EntryPoint.Invoke(null, null));

            // The window lists exactly the cards ListeCartes gives, in the same order.
            Assert.Equal(Form_TestNetwork.ListeCartes().Select(c => c.Text), cartes);
            Assert.Contains("lo (127.0.0.1)", cartes);
        }

        [Theory]
        [InlineData("m_bt_Yes", "")]
        [InlineData("m_bt_No", "localhost")]
        public void Tester_OnLoopback_ListsEveryAddress(string _bouton, string _hote)
        {
            using (Form_TestNetwork fenetre = new Form_TestNetwork())
            {
                fenetre.Show();
                ComboBox cartes = (ComboBox)fenetre.Controls["m_cb_cartes"];
                cartes.SelectedItem = cartes.Items.Cast<ComboboxItem>().Single(c => c.Text == "lo (127.0.0.1)");
                // The null checks make ticks that land on the main window do nothing until the
                // question dialog opens.
                AvecReponses(form => ((form as FormAsk)?.Controls[_bouton] as Button)?.PerformClick(),
                    () => ((Button)fenetre.Controls["m_bt_tester"]).PerformClick());

                DataGridView grille = (DataGridView)fenetre.Controls["m_dgv_ordis"];
                Assert.Equal(new[] { "hote", "ip", "analyse" }, grille.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                List<UnOrdi> ordis = (List<UnOrdi>)grille.DataSource;
                // Every 127.0.0.x address loops back, so all 254 answer and stay in address order.
                Assert.Equal(Enumerable.Range(1, 254).Select(i => "127.0.0." + i), ordis.Select(o => o.ip));
                Assert.All(ordis, o => Assert.StartsWith("Répond en ", o.analyse));
                Assert.Equal(_hote, ordis[0].hote);
            }
        }

        [Fact]
        public void TesterReseau_UnknownCard_GivesAnEmptyList()
        {
            // No card has this MAC, so no ping is sent.
            Assert.Empty(Form_TestNetwork.TesterReseau("0A0B0C0D0E0F", true));
        }

        [Theory]
        [InlineData("m_bt_Yes", DialogResult.Yes)]
        [InlineData("m_bt_No", DialogResult.No)]
        public void FormAsk_ShowsItsTextsAndAnswersWithItsButtons(string _bouton, DialogResult _reponse)
        {
            string phrase = "Une phrase plus longue que celle du concepteur";
            using (FormAsk ask = new FormAsk("Titre", phrase, "Oui", "Non"))
            {
                ask.Show();
                Control label = ask.Controls["m_l_phrase"];
                Assert.Equal(new[] { "Titre", phrase, "Oui", "Non" }, new[] { ask.Text, label.Text, ask.Controls["m_bt_Yes"].Text, ask.Controls["m_bt_No"].Text });
                // The dialog's width follows its label: label width plus 50.
                Assert.Equal(label.Width + 50, ask.Width);
                ((Button)ask.Controls[_bouton]).PerformClick();
                Assert.Equal(_reponse, ask.DialogResult);
            }
        }
    }
}
