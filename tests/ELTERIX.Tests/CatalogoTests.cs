/*
 * Checks the truck catalogue reader AllTrucks and the brand-and-model dialog EscolherMarcaModelo
 * against the catalogue file named by StringTable.GetString1472(). Each test first looks up the
 * same model with GetTruck before using the code under test. The dialog tests set Marcas, call
 * AddMarcas and Show, then reach the private combo boxes and button by field name through Ui.Field
 * and drive them as a user would. The VM test appends a row to the catalogue file itself, so that
 * row stays for any later read of the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Strings;
using Xunit;

namespace ELTERIX.Tests
{
    public class CatalogoTests
    {
        [Fact]
        public void GetTruck_ReturnsTheModelsValuesReadBackFromTheCatalogueFile()
        {
            // GetString1474 is the lookup key; the name read back at the next line is a different
            // string, GetString1473.
            Truck truck = new AllTrucks().GetTruck(StringTable.GetString1474());

            Assert.Equal(StringTable.GetString1473(), truck.Name);
            Assert.Equal(StringTable.GetString1475(), truck.Marca);
            Assert.Equal(600, truck.TorqueMax);
            Assert.Equal(1300, truck.validRotMin);
            Assert.Equal(1700, truck.validRotMax);
            Assert.Equal('V', truck.MsgLeituraID);
            // Every map point is followed by the point separator, so the split adds one empty entry.
            Assert.Equal(7, truck.XPont.Length);
            Assert.Equal(string.Empty, truck.XPont[6]);
        }

        [Fact]
        public void GetTruck_UnknownModel_ReturnsNull()
        {
            // Looking up by the model's name instead of its key finds nothing, and GetTruck gives
            // null rather than throwing.
            Assert.Null(new AllTrucks().GetTruck(StringTable.GetString1473()));
        }

        [Fact]
        public void GetNames_ListsOnlyTheBrandsModels_AndFiltersByEuro()
        {
            AllTrucks trucks = new AllTrucks();
            trucks.GetTruck(StringTable.GetString1474());

            string[] agrale = trucks.GetNamesAgrale();
            Assert.Equal(11, agrale.Length);
            Assert.Contains(StringTable.GetString1474(), agrale);
            Assert.DoesNotContain(StringTable.CachedString1810(), agrale);

            // The dictionary was emptied, so this list comes from the file.
            Assert.Contains(StringTable.CachedString1810(), trucks.GetNamesScania());
            // With the filter argument GetString476, no Scania row passes, so the list is empty.
            Assert.Empty(trucks.GetNamesScania(StringTable.GetString476()));
        }

        [Fact]
        public void EscolherMarcaModelo_ReturnsBrandAndModelInRetorno()
        {
            new AllTrucks().GetTruck(StringTable.GetString1474());
            using (EscolherMarcaModelo escolha = new EscolherMarcaModelo { Marcas = new[] { StringTable.GetString455(), StringTable.GetString456() } })
            {
                escolha.AddMarcas();
                escolha.Show();
                ComboBox marcas = Ui.Field<ComboBox>(escolha, "_cb_Marcas");
                ComboBox modelos = Ui.Field<ComboBox>(escolha, "_cb_Modelos");
                Button ok = Ui.Field<Button>(escolha, "_btn");

                // Choosing the first brand, GetString455, fills the model combo, which the next
                // assertion checks.
                marcas.SelectedIndex = 0;
                Assert.Contains(StringTable.CachedString1810(), modelos.Items.Cast<string>());
                modelos.SelectedItem = StringTable.CachedString1810();
                ok.PerformClick();

                Assert.Equal(DialogResult.OK, escolha.DialogResult);
                // Retorno is the GetString1 prefix, then the brand, the GetString453 separator and
                // the model.
                Assert.Equal(StringTable.GetString1() + StringTable.GetString455() + StringTable.GetString453() + StringTable.CachedString1810(), escolha.Retorno);
            }
        }

        /// <summary>
        /// A VM model: a copy of a catalogue row whose model name holds the VM mark.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void EscolherMarcaModelo_ExcludeVM_LeavesOutTheVMModels(bool excluir)
        {
            new AllTrucks().GetTruck(StringTable.GetString1474());
            string separador = StringTable.GetString359();
            string[] colunas = File.ReadAllLines(StringTable.GetString1472())
                .Select(linha => linha.Split(new[] { separador }, StringSplitOptions.None))
                .First(c => c.Length > 6 && c[6] == StringTable.CachedString1810());
            string modeloVM = colunas[6] = StringTable.CachedString1810() + StringTable.GetString60();
            File.AppendAllLines(StringTable.GetString1472(), new[] { string.Join(separador, colunas) });

            using (EscolherMarcaModelo escolha = new EscolherMarcaModelo { Marcas = new[] { StringTable.GetString455() }, ExcludeVM = excluir })
            {
                escolha.AddMarcas();
                escolha.Show();
                Ui.Field<ComboBox>(escolha, "_cb_Marcas").SelectedIndex = 0;

                string[] modelos = Ui.Field<ComboBox>(escolha, "_cb_Modelos").Items.Cast<string>().ToArray();
                Assert.Contains(StringTable.CachedString1810(), modelos);
                // The original model is listed either way; the marked copy appears only when
                // ExcludeVM is false.
                Assert.Equal(!excluir, modelos.Contains(modeloVM));
            }
        }
    }
}
