/*
 * Checks Form1's inspection screen and its dialogs through Ui. The labels carry PortugueseTexts'
 * captions and the test buttons stay disabled until a truck is chosen. Cancelling the chooser
 * leaves no truck, SeleCentral writes each button's choice into Form1.Central, and DebugSerial's
 * test sweep runs to its end without a connection.
 */
using System.Linq;
using System.Windows.Forms;
using App.Strings;
using Core;
using Xunit;

namespace ELTERIX.Tests
{
    public class TelasTests
    {
        [Fact]
        public void Form1_OpensWithTheInspectionInputs_AndTheTestsWaitForATruck()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                AllTexts texts = new PortugueseTexts();
                Assert.Equal(texts.ResponsavelVistoria(), Ui.Field<Label>(form, "lblResponsavel").Text);
                Assert.Equal(texts.Chassi(), Ui.Field<Label>(form, "lblChassi").Text);
                Assert.Equal(texts.Placa(), Ui.Field<Label>(form, "lblPlaca").Text);
                Assert.Equal(texts.SerialELTERIX(), Ui.Field<Label>(form, "lblSerial").Text);
                Assert.True(Ui.Field<TextBox>(form, "txtPlaca").Visible);
                Assert.False(Ui.Field<Button>(form, "btnTorqueGenerico").Enabled);
                Assert.False(Ui.Field<Button>(form, "btnTorqueComparativo").Enabled);
            }
        }

        [Fact]
        public void Form1_ChoosingBrandAndModel_GivesTheCatalogueTruck()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Ui.EscolherCaminhao(form, StringTable.GetString455(), StringTable.CachedString1810());

                Assert.Equal(StringTable.GetString455(), form.Marca);
                Assert.Equal(StringTable.CachedString1810(), form.Modelo);
                // form.Marca keeps the chooser's text, while Caminhao.Marca holds the catalogue's
                // own brand text, a separate table entry.
                Assert.Equal(StringTable.GetString61(), form.Caminhao.Marca);
                Assert.Equal(1150, form.Caminhao.TorqueMax);
                Assert.Equal(StringTable.CachedString1810(), Ui.Field<Label>(form, "lblModeloEscolhido").Text);
                Assert.True(Ui.Field<Button>(form, "btnTorqueGenerico").Enabled);
            }
        }

        [Fact]
        public void Form1_CancellingTheChoice_KeepsNoTruck()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // Closing the chooser without a choice must leave Caminhao null and the
                // comparative test disabled.
                Ui.WhileModal(() => Ui.Field<Button>(form, "btnEscolherCaminhao").PerformClick(), dialog => dialog.Close());

                Assert.Null(form.Caminhao);
                Assert.False(Ui.Field<Button>(form, "btnTorqueComparativo").Enabled);
            }
        }

        [Theory]
        [InlineData("BUTowK")]
        [InlineData("BUSwK42K")]
        public void SeleCentral_EachButtonClosesWithItsChoice(string botao)
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // Before any choice, Central equals the table's first entry.
                Assert.Equal(StringTable.GetString1(), form.Central);

                Ui.WhileModal(() => Ui.Field<Button>(form, "btnSeleCentral").PerformClick(),
                    dialog => Ui.Field<Button>(dialog, botao).PerformClick());

                // BUTowK expects LoadString2061, and every other button, here only BUSwK42K,
                // expects GetString330.
                string esperado = botao == "BUTowK" ? StringTable.LoadString2061() : StringTable.GetString330();
                Assert.Equal(esperado, form.Central);
                Assert.Equal(esperado, Ui.Field<Label>(form, "lblCentralEscolhida").Text);
                // The button click must also close SeleCentral itself.
                Assert.Empty(Application.OpenForms.OfType<SeleCentral>());
            }
        }

        [Fact]
        public void DebugSerial_BeforeConnecting_SendsNothing_AndTheTestSweepRunsToItsEnd()
        {
            using (DebugSerial debug = new DebugSerial())
            {
                debug.Show();
                // Clicking button1 while no port is connected must not throw.
                Ui.Field<Button>(debug, "button1").PerformClick();

                // The sweep takes one box past its maximum of 5000 at about step 310 of 400.
                Ui.Field<CheckBox>(debug, "checkBoxTest").Checked = true;
                NumericUpDown fim = Ui.Field<NumericUpDown>(debug, "_2990BaudRate");
                // The loop waits up to 900 rounds of 100 ms, about 90 s, for the end box to reach
                // 421.
                for (int i = 0; i < 900 && fim.Value != 421; i++)
                    Ui.Pump(100);

                Assert.Equal(421, fim.Value);
                // At the end, POOPBaudRate is held at its maximum of 5000 and TXNHBaudRate1 shows
                // 307.
                Assert.Equal(5000, Ui.Field<NumericUpDown>(debug, "POOPBaudRate").Value);
                Assert.Equal(307, Ui.Field<NumericUpDown>(debug, "TXNHBaudRate1").Value);
                debug.Close();
            }
        }
    }
}
