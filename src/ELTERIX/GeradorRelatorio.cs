/*
 * Produces PDF inspection reports for three kinds of test: an emissions report and two torque
 * reports. Each report starts as a MigraDoc layout, is rendered to a PDF file with PdfSharpCore,
 * and is then reopened several times so that more content can be drawn page by page. Each public
 * Laudo* method reads the public Rel_* properties, saves the rendered base document to a computed
 * path, and calls private page painters in a fixed order. Every painter opens the file, draws on a
 * page index that depends on the pages earlier steps added, and saves the file again. The emission
 * reports also print a verification string, built from the VIN and the current time, and advance a
 * report counter stored in an app-settings file. Exceptions raised inside the page steps are
 * caught and turned into a false return value.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using System.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.IO;
using PdfSharpCore.Drawing;
using PdfSharpCore.Drawing.Layout;
using PdfSharp = PdfSharpCore;
using System.Collections;
using System.Configuration;
using App.Strings;
using Core;

namespace ELTERIX
{
    /// <summary>
    /// Holds every report input as a mutable property that callers set before calling a public
    /// report method. The same instance carries intermediate values (stringToCheck, dataLaudo,
    /// dataFim, numeroLaudo) from one painting step to the next. The static VALUES array is shared
    /// by all instances.
    /// </summary>
    public class GeradorRelatorio
    {
        /// <summary>
        /// Supplies the localized labels used throughout the reports. It starts as PortugueseTexts
        /// and can be replaced by any other AllTexts implementation before a report method is
        /// called.
        /// </summary>
        public AllTexts Texto { get; set; } = new PortugueseTexts();
        public string Vers_CYRORIA { get; set; } = StringTable.GetString321();
        public string Rel_InicioTeste { get; set; } = StringTable.GetString1();
        public string Rel_Nome_Tecnico { get; set; } = StringTable.GetString1();
        public string Rel_Serial { get; set; } = StringTable.GetString1();
        public string Rel_Modelo { get; set; } = StringTable.GetString1();
        public string Rel_Placa { get; set; } = StringTable.GetString1();
        public string Rel_Marca { get; set; } = StringTable.GetString1();
        public string Rel_Chassi { get; set; } = StringTable.GetString1();
        public string Rel_TesteAprovReprov { get; set; } = StringTable.GetString1();
        public string Rel_Rotacao { get; set; } = StringTable.GetString1336();
        public string Rel_CargaMotor { get; set; } = StringTable.GetString1336();
        public string Rel_NOxgkwh { get; set; } = StringTable.GetString1336();
        public string Rel_NumRel { get; set; } = StringTable.GetString1();
        /// <summary>
        /// Samples for the NOx chart drawn by pagesOfOBD. Each array needs at least two values:
        /// index 0 is read as the horizontal coordinate and index 1 as the vertical one. Points are
        /// plotted in queue order.
        /// </summary>
        public Queue<double[]> PointsNOx { get; set; } = new Queue<double[]>();
        public string Rel_TempEsc1 { get; set; } = StringTable.GetString1336();
        public string Rel_TempEsc2 { get; set; } = StringTable.GetString1336();
        public string Rel_Carga { get; set; } = StringTable.GetString1336();
        public string Rel_SondaCalibrada { get; set; } = StringTable.GetString1336();
        public string Rel_SondaOperacao { get; set; } = StringTable.GetString1336();
        public string Rel_dirImg1 { get; set; } = StringTable.GetString1();
        public string Rel_dirImg2 { get; set; } = StringTable.GetString1();
        /// <summary>
        /// Six point pairs for the torque comparison table, printed with Y first and then X.
        /// ReadingsBefore fills the column headed by LaudoPontoLido.
        /// </summary>
        internal MeasurementPoints ReadingsAfter { get; set; } = new MeasurementPoints();
        /// <summary>
        /// ReadingsAfter fills the column headed by LaudoPontoEsperado in LaudoTorqueComparativo_1.
        /// </summary>
        internal MeasurementPoints ReadingsBefore { get; set; } = new MeasurementPoints();

        public string Rel_CurvaGenerica { get; set; } = StringTable.GetString1();
        public string Rel_TorkMax { get; set; } = StringTable.GetString1();
        public string Rel_OxiMax { get; set; } = StringTable.GetString321();
        public string Rel_RotMax { get; set; } = StringTable.GetString1338();
        public string Rel_NOxMax { get; set; } = StringTable.GetString1339();
        public string Rel_CargaMax { get; set; } = StringTable.GetString1340();
        public string Rel_OxiMin { get; set; } = StringTable.GetString321();
        public string Rel_RotMin { get; set; } = StringTable.GetString1341();
        public string Rel_NOxMin { get; set; } = StringTable.GetString345();
        public string Rel_CargaMin { get; set; } = StringTable.GetString1342();
        public string Rel_TempParAntes { get; set; } = StringTable.GetString1343();
        public string Rel_TempParDepois { get; set; } = StringTable.GetString1343();
        public string ParmRot { get; set; } = StringTable.GetString1();
        public string Rel_Oxigenio { get; set; } = StringTable.GetString1337();
        public string Rel_VIN { get; set; } = StringTable.GetString1();

        public string Rel_Ordem { get; set; } = StringTable.GetString1();
        public string Rel_TempAgua { get; set; } = StringTable.GetString1();
        public string Rel_MedNOx { get; set; } = StringTable.GetString321();
        public string Rel_MedOxi { get; set; } = StringTable.GetString321();
        public string Rel_MedCarga { get; set; } = StringTable.GetString321();
        public string Rel_MedRPM { get; set; } = StringTable.GetString321();
        public string Rel_MedTempEsc1 { get; set; } = StringTable.GetString321();
        public string Rel_MedTempEsc2 { get; set; } = StringTable.GetString321();
        public string Rel_MedTempAgua { get; set; } = StringTable.GetString321();
        /// <summary>
        /// Image paths for the five generic-torque pages. LaudoTorqueGenerico_3 to _7 use M1 to M5
        /// for the upper image and the matching ...Rot path for the lower one. When a path equals
        /// the GetString1 value, Rel_difImgBlanc is drawn instead.
        /// </summary>
        public string Rel_difImgM1 { get; set; } = StringTable.GetString1();
        public string Rel_difImgM2 { get; set; } = StringTable.GetString1();
        public string Rel_difImgM3 { get; set; } = StringTable.GetString1();
        public string Rel_difImgM4 { get; set; } = StringTable.GetString1();
        public string Rel_difImgM5 { get; set; } = StringTable.GetString1();
        public string Rel_difImgBlanc { get; set; } = StringTable.GetString1();
        public string Rel_difImgM5Rot { get; set; } = StringTable.GetString1();
        public string Rel_difImgM4Rot { get; set; } = StringTable.GetString1();
        public string Rel_difImgM3Rot { get; set; } = StringTable.GetString1();
        public string Rel_difImgM2Rot { get; set; } = StringTable.GetString1();
        public string Rel_difImgM1Rot { get; set; } = StringTable.GetString1();
        public string Rel_AnoFabricacao { get; set; }
        public string Rel_AnoModelo { get; set; }
        /// <summary>
        /// Together with TemTempCatalisador1, decides whether the second catalyst temperature row
        /// appears in the LaudoEmissoes table and in Page2.
        /// </summary>
        public bool TemTempCatalisador2 { get; set; } = true;
        public bool TemTempCatalisador1 { get; set; } = true;

        /// <summary>
        /// Switches between the two standard-specific text variants on every emissions page and in
        /// the NOx calculation label. It is a public field, not a property.
        /// </summary>
        public bool isEuro6 = false;

        /// <summary>
        /// Printed as the PC software version on the emissions pages.
        /// </summary>
        private string versaoSoftware = StringTable.GetString1277();
        /// <summary>
        /// Input read by varToCheckSum. The emission builders set it from Rel_VIN just before they
        /// compute stringToCheck.
        /// </summary>
        private string checksumSource = StringTable.GetString1();
        /// <summary>
        /// dataFim, dataLaudo and numeroLaudo are assigned only in Page1 and read by pagesOfOBD. On
        /// the LaudoEmissoes() path, which never calls Page1, the chart page prints whatever they
        /// held before, which on a new instance is their initial values.
        /// </summary>
        private string dataFim = StringTable.GetString1();
        private string dataLaudo = StringTable.GetString1();
        private string numeroLaudo = StringTable.GetString1();
        /// <summary>
        /// Built by LaudoEmissoes(string) or LaudoEmissoesNovo(string). It is printed on page 1,
        /// stamped by imgInPos on each emissions page, and listed in the pagesOfOBD data block.
        /// </summary>
        private string stringToCheck = StringTable.GetString1();

        /// <summary>
        /// Row labels for the LaudoEmissoes table, kept index-aligned with averageValues,
        /// calcValues, maxValues and minValues (seven entries each). Every public report method
        /// overwrites entries 0 to 2 with localized labels from Texto. Entries 3 to 6 keep their
        /// static initial values.
        /// </summary>
        private static string[] VALUES = { StringTable.GetString1225(), StringTable.GetString1226(), StringTable.GetString1227(), StringTable.GetString1231(), StringTable.GetString1234(), StringTable.GetString1235(), StringTable.GetString1344() };

        /// <summary>
        /// Derives a short code from checksumSource. It splits the text on '&lt;' and chooses one
        /// of two extraction modes, depending on whether the GetString1156 marker is present. The
        /// result is then cut to at most 20 characters, and the emission builders append it to the
        /// verification string.
        /// </summary>
        private string varToCheckSum()
        {
            string Ret = checksumSource;
            string auxToCheckSum = StringTable.GetString1();

            // The split is done once and used by both branches. The marker test only chooses how
            // the segments are collected.
            bool isDecoded = Ret.Contains(StringTable.GetString1156());
            string[] segments = Ret.Split('<');

            if (isDecoded)
            {
                foreach (string point in segments)
                {
                    // Segments are concatenated in order. A segment containing both the
                    // GetString1157 and GetString1158 markers is appended twice, once with each
                    // marker removed.
                    if (point.Contains(StringTable.GetString1157()))
                        auxToCheckSum += point.Replace(StringTable.GetString1157(), StringTable.GetString1());

                    if (point.Contains(StringTable.GetString1158()))
                        auxToCheckSum += point.Replace(StringTable.GetString1158(), StringTable.GetString1());
                }
            }
            else
            {
                foreach (string point in segments)
                {
                    // This branch assigns instead of appending. When several segments contain
                    // GetString147, the last one wins; when none does, auxToCheckSum keeps its
                    // starting value.
                    if (point.Contains(StringTable.GetString147()))
                        auxToCheckSum = point.Replace(StringTable.GetString147(), StringTable.GetString1());
                }
            }

            string limitedChecksum = StringTable.GetString1();

            // Copies at most 20 characters. For example, a 35-character extract yields its first
            // 20, and a 12-character one is returned whole.
            for (int i = 0; i < 20 && i < auxToCheckSum.Length; i++)
                limitedChecksum += auxToCheckSum[i];

            return limitedChecksum;
        }

        /// <summary>
        /// Lays out the older emissions report as MigraDoc content. The first section holds the
        /// vehicle data, inspector data and conclusion; the second holds the OBD readings table and
        /// the notes that depend on the standard. It also sets stringToCheck, which imgInPos later
        /// stamps on every page, and it rewrites Rel_VIN in place.
        /// </summary>
        private Document LaudoEmissoes(string laudoName)
        {
            // Removes GetString2 plus the two separators this class also uses in its date and time
            // strings (GetString80, GetString133), so the timestamp's characters run together at
            // the start of the verification string.
            laudoName = laudoName.Replace(StringTable.GetString2(), StringTable.GetString1()).Replace(StringTable.GetString80(), StringTable.GetString1()).Replace(StringTable.GetString133(), StringTable.GetString1());
            // checksumSource has to be taken from Rel_VIN before the replacement further down
            // changes Rel_VIN, so the checksum reflects the VIN as the caller supplied it.
            checksumSource = Rel_VIN;

            // DateTime.Now.Millisecond adds a value from 0 to 999, so two reports built in the
            // same second usually get different verification strings.
            stringToCheck = laudoName + DateTime.Now.Millisecond.ToString() + varToCheckSum();
            Document document = new Document();
            Section section = document.AddSection();

            section.PageSetup.PageFormat = PageFormat.A4;
            Paragraph paragraph = section.AddParagraph();

            // Sets the font on the document style named by GetString1159. Paragraphs added later
            // inherit it unless they override it.
            Style style = document.Styles[StringTable.GetString1159()];
            style.Font.Name = StringTable.GetString1160();

            paragraph = section.AddParagraph(Texto.LaudoEmissTitulo());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 22;
            paragraph.Format.Font.Bold = true;
            paragraph.Format.SpaceBefore = StringTable.GetString1161();
            paragraph.Format.SpaceAfter = StringTable.GetString1161();

            paragraph = section.AddParagraph(StringTable.GetString1());
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoInfoVeic());
            paragraph.Format.Font.Size = 14;
            paragraph.Format.Font.Bold = true;

            paragraph = section.AddParagraph(StringTable.GetString1());
            paragraph.Format.Font.Size = 10;

            paragraph = section.AddParagraph(Texto.LaudoOrdemServico() + Rel_Ordem);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoPlaca() + Rel_Placa);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(StringTable.GetString1162() + Rel_Chassi + StringTable.GetString1163());
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoMarca() + Rel_Marca);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoModelo() + Rel_Modelo);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(StringTable.GetString1164() + Rel_AnoFabricacao);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(StringTable.GetString1165() + Rel_AnoModelo);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoIdentificacaoOBD());
            paragraph.Format.Font.Size = 10;
            paragraph.Format.Font.Bold = true;
            paragraph.AddLineBreak();

            // Rel_VIN is modified in place, so later steps see the replaced text. Calling this
            // method again on the same instance applies the replacement a second time.
            Rel_VIN = Rel_VIN.Replace(StringTable.GetString95(), StringTable.GetString2());

            List<string> VINclone = new List<string>();
            StringBuilder auxToString = new StringBuilder();

            char[] chars = Rel_VIN.ToCharArray();

            // Splits the VIN into chunks of 50 characters. A chunk is flushed only when the 51st
            // character arrives, so a 120-character VIN gives chunks of 50, 50 and 20, while a VIN
            // of exactly 50 characters never flushes.
            foreach (char c in chars)
            {
                if (auxToString.Length >= 50)
                {
                    string finalString = auxToString.ToString();
                    VINclone.Add(finalString);
                    auxToString.Clear();
                }

                auxToString.Append(c);
            }

            // The trailing partial chunk is kept only when at least one full chunk was flushed.
            // With 51 characters this gives two lines, 50 and 1.
            if (VINclone.Count > 0 && auxToString.Length > 0)
                VINclone.Add(auxToString.ToString());

            string printVIN = StringTable.GetString1();

            foreach (string line in VINclone)
            {
                printVIN += line + Environment.NewLine;
            }

            // When nothing was flushed, printVIN still equals its starting value, so the unsplit
            // Rel_VIN is printed as one paragraph.
            printVIN = (printVIN == StringTable.GetString1()) ? Rel_VIN : printVIN;

            paragraph = section.AddParagraph(printVIN);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(StringTable.GetString1166());
            paragraph.Format.Font.Size = 14;
            paragraph.Format.Font.Bold = true;

            paragraph = section.AddParagraph(StringTable.GetString1());
            paragraph.Format.Font.Size = 10;

            paragraph = section.AddParagraph(Texto.LaudoVistoriadorNome() + Rel_Nome_Tecnico);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoSerial() + Rel_Serial);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoIDSondaRegistrada() + Rel_SondaCalibrada);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            // Replaces GetString1167 inside the localized probe-in-operation label with
            // GetString1168 before appending Rel_SondaOperacao.
            paragraph = section.AddParagraph(Texto.IDSondaOperacao().Replace(StringTable.GetString1167(), StringTable.GetString1168()) + Rel_SondaOperacao);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoVersSoftPc() + versaoSoftware);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(StringTable.GetString1169());
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(StringTable.GetString1170());
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(StringTable.GetString1171() + stringToCheck);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            // Locates the app-settings file that holds the report counter. The same lookup is
            // repeated in LaudoEmissoes(), LaudoEmissoesNovo() and extName.
            string dirProgram = StringTable.GetString488();


            // Get directory name  
            string dirName = Path.GetDirectoryName(dirProgram);

            //get drive
            string drive = Path.GetPathRoot(dirName);

            //Get File Name  
            string fileName = Path.GetFileName(dirProgram);

            var fileMap = new ExeConfigurationFileMap();
            // Path.Combine with a single argument returns that argument, so the config path is
            // just the full path of dirName + GetString492 + fileName.
            fileMap.ExeConfigFilename = Path.Combine(Path.GetFullPath(dirName + StringTable.GetString492() + fileName));
            var config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            var settings = config.AppSettings.Settings;

            // Prints the counter before it is incremented, because LaudoEmissoes() increments it
            // only after the whole file is produced. A missing key makes the indexer return null,
            // and .Value then throws.
            paragraph = section.AddParagraph(StringTable.GetString1172() + settings[StringTable.GetString495()].Value);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            // Day, month and year are joined without zero padding. For example, the fifth day of
            // the third month prints as 5 and 3 rather than 05 and 03.
            string momentString = DateTime.Now.Day.ToString() + StringTable.GetString80() + DateTime.Now.Month.ToString() + StringTable.GetString80() + DateTime.Now.Year.ToString();

            paragraph = section.AddParagraph(StringTable.GetString1173() + momentString);
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoInicio() + Rel_InicioTeste);
            paragraph.Format.Font.Size = 10;
            // The end time is the moment this document is built, unpadded: 9 minutes past appears
            // as 9, not 09.
            paragraph = section.AddParagraph(Texto.LaudoFim() + DateTime.Now.Hour.ToString() + StringTable.GetString133() + DateTime.Now.Minute.ToString() + StringTable.GetString133() + DateTime.Now.Second.ToString());
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(StringTable.GetString1());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 14;

            paragraph = section.AddParagraph(Texto.LaudoConclusao());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 14;

            paragraph = section.AddParagraph(Rel_TesteAprovReprov);
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Bold = true;
            paragraph.Format.Font.Size = 16;
            paragraph.AddLineBreak();
            paragraph = section.AddParagraph(StringTable.GetString1174());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 12;

            paragraph = section.AddParagraph(Rel_Nome_Tecnico + Texto.LaudoVistoriadorResponsavel());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 10;

            // Appends one of two suffixes to GetString1175, chosen by isEuro6, in bold italic
            // under the conclusion.
            paragraph = section.AddParagraph(StringTable.GetString1175() + (isEuro6 ? StringTable.GetString1177() : StringTable.GetString1176()));
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Bold = true;
            paragraph.Format.Font.Italic = true;
            paragraph.Format.Font.Size = 10;

            // Because it is a second section, the OBD readings start on a new page. imgInPos and
            // pagesOfOBD later depend on that page being index 1.
            var OBDsection = document.AddSection();
            paragraph = OBDsection.AddParagraph();
            OBDsection.PageSetup.PageFormat = PageFormat.A4;

            paragraph = OBDsection.AddParagraph(Texto.LaudoLeitViaOBDVeic());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 20;
            paragraph.Format.Font.Bold = true;
            paragraph.Format.SpaceBefore = StringTable.GetString1178();
            paragraph.Format.SpaceAfter = StringTable.GetString1161();

            paragraph = OBDsection.AddParagraph(StringTable.GetString1());
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            paragraph = OBDsection.AddParagraph(StringTable.GetString1179());
            paragraph.Format.Font.Size = 12;
            // Holds the measured averages in the same order as VALUES. The loop below reads this
            // array by the VALUES index.
            string[] averageValues = {Rel_MedRPM, Rel_MedCarga, Rel_MedNOx, Rel_MedOxi, Rel_MedTempEsc1, Rel_MedTempEsc2, Rel_MedTempAgua };

            var OBDtable = OBDsection.AddTable();
            OBDtable.Format.Font.Size = 12;
            OBDtable.Borders.Width = 0.25;
            OBDtable.Rows.LeftIndent = 0;

            // Column widths come from GetString1180 for the first two columns and GetString1181
            // for the last three.
            Column obdColumn1 = OBDtable.AddColumn(StringTable.GetString1180());
            obdColumn1.Format.Alignment = ParagraphAlignment.Center;

            Column obdColumn2 = OBDtable.AddColumn(StringTable.GetString1180());
            obdColumn2.Format.Alignment = ParagraphAlignment.Center;

            Column obdColumn3 = OBDtable.AddColumn(StringTable.GetString1181());
            obdColumn3.Format.Alignment = ParagraphAlignment.Center;

            Column obdColumn4 = OBDtable.AddColumn(StringTable.GetString1181());
            obdColumn4.Format.Alignment = ParagraphAlignment.Center;

            Column obdColumn5 = OBDtable.AddColumn(StringTable.GetString1181());
            obdColumn5.Format.Alignment = ParagraphAlignment.Center;

            var obdTableRow = OBDtable.AddRow();

            // Header cells are filled out of index order. Cell 2, which holds the minimum in data
            // rows, gets GetString1185, and cell 3, which holds the maximum, gets GetString1184.
            // Keep this pairing if the columns change.
            obdTableRow.Cells[0].AddParagraph(StringTable.GetString1182());
            obdTableRow.Cells[1].AddParagraph(StringTable.GetString1183());
            obdTableRow.Cells[3].AddParagraph(StringTable.GetString1184());
            obdTableRow.Cells[2].AddParagraph(StringTable.GetString1185());
            obdTableRow.Cells[4].AddParagraph(StringTable.GetString1186());

            // Only the first three rows have real minimum and maximum values. Rows 3 to 6 show the
            // GetString321 value in both limit columns.
            string[] maxValues = { Rel_RotMax, Rel_CargaMax, Rel_NOxMax, StringTable.GetString321(), StringTable.GetString321(), StringTable.GetString321(), StringTable.GetString321() };
            string[] minValues = { Rel_RotMin, Rel_CargaMin, Rel_NOxMin, StringTable.GetString321(), StringTable.GetString321(), StringTable.GetString321(), StringTable.GetString321() };
            string[] acceptedValues = { StringTable.GetString1187(), StringTable.GetString1187(), StringTable.GetString321(), StringTable.GetString321(), StringTable.GetString321(), StringTable.GetString321(), StringTable.GetString321() };
            // The NOx calculation label ends in one of two strings depending on isEuro6. The
            // catalyst rows append Rel_TempParAntes and Rel_TempParDepois to the shared
            // GetString1194 prefix.
            string[] calcValues = { StringTable.GetString1188(), StringTable.GetString1189(), StringTable.GetString1190() + (!isEuro6 ? StringTable.GetString1192() : StringTable.GetString1191()), StringTable.GetString1193(), StringTable.GetString1194() + Rel_TempParAntes, StringTable.GetString1194() + Rel_TempParDepois, StringTable.GetString1195() };

            for (int i = 0; i < VALUES.Length; i++)
            {
                // A model containing this marker drops rows 4 and 5 (VALUES.Length − 3 and − 2).
                // Otherwise row 4 is dropped when TemTempCatalisador1 is false, and row 5 when
                // TemTempCatalisador2 is false.
                if (!(Rel_Modelo.Contains(StringTable.GetString1196()) && (i == VALUES.Length - 2 || i == VALUES.Length - 3)))
                {
                    if (!TemTempCatalisador1 && i == VALUES.Length - 3)
                        continue;
                    if (!TemTempCatalisador2 && i == VALUES.Length - 2)
                        continue;
                    // Each kept row puts the label in column 0, the calculation note in column 1,
                    // the minimum in column 2, the maximum in column 3 and the average in column
                    // 4.
                    var row = OBDtable.AddRow();

                    row.Cells[0].AddParagraph(VALUES[i]);
                    row.Cells[4].AddParagraph(averageValues[i]);
                    row.Cells[1].AddParagraph(calcValues[i]);
                    row.Cells[3].AddParagraph(maxValues[i]);
                    row.Cells[2].AddParagraph(minValues[i]);
                }
            }
            // Adds a 14-point spacer paragraph only when the second catalyst row was dropped.
            if(!TemTempCatalisador2)
            {
                paragraph = OBDsection.AddParagraph(StringTable.GetString1());
                paragraph.Format.Font.Size = 14;
            }

            paragraph = OBDsection.AddParagraph(StringTable.GetString1());
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();
            
            paragraph = OBDsection.AddParagraph(StringTable.GetString1197());
            paragraph.Format.Font.Size = 8;
            paragraph = OBDsection.AddParagraph(StringTable.GetString1198());
            paragraph.Format.Font.Size = 8;
            paragraph.AddLineBreak();

            paragraph = OBDsection.AddParagraph(StringTable.GetString1199());
            paragraph.Format.Font.Size = 12;
            paragraph.Format.Font.Bold = true;
            paragraph.AddLineBreak();

            paragraph = OBDsection.AddParagraph(StringTable.GetString1200());
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            // This note and the two that follow swap text by isEuro6 with the same pattern: the
            // first string table entry is used for Euro6, the next one otherwise.
            paragraph = OBDsection.AddParagraph(!isEuro6 ? StringTable.GetString1202() : StringTable.GetString1201());
            paragraph.Format.Font.Size = 10; paragraph.AddLineBreak();

            paragraph = OBDsection.AddParagraph(StringTable.GetString1203());
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = OBDsection.AddParagraph(StringTable.GetString1204());
            paragraph.Format.Font.Size = 12; paragraph.Format.Font.Bold = true;
            paragraph.AddLineBreak();

            paragraph = OBDsection.AddParagraph(!isEuro6 ? StringTable.GetString1206() : StringTable.GetString1205());
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            paragraph = OBDsection.AddParagraph(StringTable.GetString1207());
            paragraph.Format.Font.Size = 12; paragraph.Format.Font.Bold = true;
            paragraph.AddLineBreak();

            paragraph = OBDsection.AddParagraph(!isEuro6 ? StringTable.GetString1209() : StringTable.GetString1208());
            paragraph.Format.Font.Size = 10;
            paragraph.AddLineBreak();

            return document;
        }

        /// <summary>
        /// Builds the skeleton of the newer emissions report. It sets stringToCheck the same way as
        /// LaudoEmissoes(string) and returns two A4 sections that each hold only a blank paragraph.
        /// The renderer therefore produces two pages, which Page1 and Page2 then draw on directly.
        /// This builder leaves Rel_VIN alone; Page1 does the VIN replacement on this path.
        /// </summary>
        private Document LaudoEmissoesNovo(string laudoName)
        {
            laudoName = laudoName.Replace(StringTable.GetString2(), StringTable.GetString1()).Replace(StringTable.GetString80(), StringTable.GetString1()).Replace(StringTable.GetString133(), StringTable.GetString1());
            checksumSource = Rel_VIN;

            stringToCheck = laudoName + DateTime.Now.Millisecond.ToString() + varToCheckSum();
            Document document = new Document();
            Section section = document.AddSection();

            section.PageSetup.PageFormat = PageFormat.A4;
            Paragraph paragraph = section.AddParagraph();

            Style style = document.Styles[StringTable.GetString1159()];
            style.Font.Name = StringTable.GetString1160();

            Section OBDsection = document.AddSection();
            Paragraph OBDpar = OBDsection.AddParagraph();
            OBDsection.PageSetup.PageFormat = PageFormat.A4;

            return document;
        }

        /// <summary>
        /// Produces the older emissions report. It renders the MigraDoc layout, then stamps page
        /// chrome with imgInPos on pages 0 to 3, adds the logo overlay, the NOx chart page and the
        /// photo page, and finally increments the counter. It returns false if any step inside the
        /// try throws. The counter is written only when every page step succeeded.
        /// </summary>
        public bool LaudoEmissoes()
        {
            string dirProgram = StringTable.GetString488();


            // Get directory name  
            string dirName = Path.GetDirectoryName(dirProgram);

            //get drive
            string drive = Path.GetPathRoot(dirName);

            //Get File Name  
            string fileName = Path.GetFileName(dirProgram);

            var fileMap = new ExeConfigurationFileMap();
            fileMap.ExeConfigFilename = Path.Combine(Path.GetFullPath(dirName + StringTable.GetString492() + fileName));
            var config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            var settings = config.AppSettings.Settings;

            bool ret = true;
            // Refreshes the first three shared row labels from the current Texto before the layout
            // reads VALUES.
            VALUES[0] = Texto.LaudoRotacaoRPM();
            VALUES[1] = Texto.LaudoCargaMotor();
            VALUES[2] = Texto.LaudoNOxgKWh();

            // DateTime.Now is formatted in the current culture. auxDt keeps that text for the
            // verification string, while dtNow receives three substitutions and becomes part of
            // the file name.
            string dtNow = DateTime.Now.ToString();
            string auxDt = dtNow;
            dtNow = dtNow.Replace(StringTable.GetString2(), StringTable.GetString1210());
            dtNow = dtNow.Replace(StringTable.GetString80(), StringTable.GetString453());
            dtNow = dtNow.Replace(StringTable.GetString133(), StringTable.GetString81());
            string laudName = Rel_NumRel;
            laudName += StringTable.GetString1210();

            // Output path: GetString498, then GetString1211 only when the report number plus
            // GetString1210 contains GetString785, then GetString1212, the report number, the
            // adjusted timestamp and GetString1213.
            string laudoNameAtDesk = StringTable.GetString498() + (laudName.Contains(StringTable.GetString785()) ? StringTable.GetString1211() : StringTable.GetString1()) + StringTable.GetString1212() + laudName + dtNow + StringTable.GetString1213();

            Document document = LaudoEmissoes(auxDt);
            document.UseCmykColor = true;

            // The false argument asks MigraDoc to render without Unicode text encoding.
            PdfDocumentRenderer renderer = new PdfDocumentRenderer(false);
            renderer.Document = document;
            renderer.RenderDocument();

            // Each call below reopens the saved file, edits one page and saves it again. The order
            // matters, because pagesOfOBD and pagesOfFotos append pages that the following
            // imgInPos calls address by index.
            try
            {
                renderer.PdfDocument.Save(laudoNameAtDesk);

                // Page 0 gets the chrome with the image at its default height. Page 1 passes
                // resultado true, which moves that image up to y 130.
                imgInPos(laudoNameAtDesk, 0, false, true, stringToCheck);
                imgInPos(laudoNameAtDesk, 1, true, true, stringToCheck);

                info(laudoNameAtDesk);
                // pagesOfOBD draws on Pages[2]. That is the page it appends only when the rendered
                // layout produced exactly two pages.
                pagesOfOBD(laudoNameAtDesk);

                imgInPos(laudoNameAtDesk, 2, false, true, stringToCheck);
                pagesOfFotos(laudoNameAtDesk);

                imgInPos(laudoNameAtDesk, 3, false, true, stringToCheck);
                // Runs only after all page steps succeeded. A non-numeric counter value makes
                // int.Parse throw, and the report then returns false even though the PDF exists.
                settings[StringTable.GetString495()].Value = (int.Parse(settings[StringTable.GetString495()].Value) + 1).ToString();
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Produces the newer emissions report. The renderer only creates two blank pages; Page1
        /// and Page2 then draw the vehicle data and the readings table directly. After that comes
        /// the same sequence of chrome, overlay, chart and photo pages as in LaudoEmissoes(). Page1
        /// must run before pagesOfOBD, because it sets dataLaudo, dataFim and numeroLaudo, which
        /// the chart page prints.
        /// </summary>
        public bool LaudoEmissoesNovo()
        {
            string dirProgram = StringTable.GetString488();


            // Get directory name  
            string dirName = Path.GetDirectoryName(dirProgram);

            //get drive
            string drive = Path.GetPathRoot(dirName);

            //Get File Name  
            string fileName = Path.GetFileName(dirProgram);

            var fileMap = new ExeConfigurationFileMap();
            fileMap.ExeConfigFilename = Path.Combine(Path.GetFullPath(dirName + StringTable.GetString492() + fileName));
            var config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            var settings = config.AppSettings.Settings;

            bool ret = true;
            VALUES[0] = Texto.LaudoRotacaoRPM();
            VALUES[1] = Texto.LaudoCargaMotor();
            VALUES[2] = Texto.LaudoNOxgKWh();

            string dtNow = DateTime.Now.ToString();
            string auxDt = dtNow;
            dtNow = dtNow.Replace(StringTable.GetString2(), StringTable.GetString1210());
            dtNow = dtNow.Replace(StringTable.GetString80(), StringTable.GetString453());
            dtNow = dtNow.Replace(StringTable.GetString133(), StringTable.GetString81());
            string laudName = Rel_NumRel;
            laudName += StringTable.GetString1210();

            string laudoNameAtDesk = StringTable.GetString498() + (laudName.Contains(StringTable.GetString785()) ? StringTable.GetString1211() : StringTable.GetString1()) + StringTable.GetString1212() + laudName + dtNow + StringTable.GetString1213();

            Document document = LaudoEmissoesNovo(auxDt);
            document.UseCmykColor = true;

            PdfDocumentRenderer renderer = new PdfDocumentRenderer(false);
            renderer.Document = document;
            renderer.RenderDocument();

            try
            {
                renderer.PdfDocument.Save(laudoNameAtDesk);

                // Page1 also calls extName, so numeroLaudo holds the counter value before the
                // increment at the end of this method.
                Page1(laudoNameAtDesk);
                Page2(laudoNameAtDesk);

                imgInPos(laudoNameAtDesk, 0, false, true, stringToCheck);
                imgInPos(laudoNameAtDesk, 1, true, true, stringToCheck);

                info(laudoNameAtDesk);
                pagesOfOBD(laudoNameAtDesk);

                // Unlike LaudoEmissoes(), the chart page gets resultado true here, which puts its
                // image at y 130.
                imgInPos(laudoNameAtDesk, 2, true, true, stringToCheck);
                pagesOfFotos(laudoNameAtDesk);

                imgInPos(laudoNameAtDesk, 3, false, true, stringToCheck);                

            }
            catch
            {
                ret = false;
            }
            // The increment sits outside the try, so it runs even when a page step failed. An
            // exception from int.Parse or config.Save here propagates to the caller instead of
            // returning false.
            settings[StringTable.GetString495()].Value = (int.Parse(settings[StringTable.GetString495()].Value) + 1).ToString();
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
            return ret;
        }

        /// <summary>
        /// Opens the saved report and draws on page 0: the image loaded from GetString511, and the
        /// GetString1214 text at (70, 80), the same spot where imgInPos draws it. The image box
        /// uses one fifth of the image's pixel size; a 1000 by 500 pixel image becomes a 200 by 100
        /// point box at (380, 335). Saves the file back to the same path.
        /// </summary>
        private void info(string laudoNameAtDesk)
        {
            string prefix = StringTable.GetString1214();

            PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(laudoNameAtDesk, PdfDocumentOpenMode.Modify);
            int count = document.Pages.Count; PdfPage currPage = document.Pages[0];

            XGraphics gfx = XGraphics.FromPdfPage(currPage);

            XImage imgLogo = XImage.FromFile(StringTable.GetString507());
            XImage imgELTERIX = XImage.FromFile(StringTable.GetString511());

            XFont font = new XFont(StringTable.GetString1215(), 14);
            XRect box = new XRect(380, 335, imgELTERIX.PixelWidth / 5, imgELTERIX.PixelHeight / 5);

            gfx.DrawImage(imgELTERIX, box);

            gfx.DrawString(prefix, font, XBrushes.Black,
  70, 80);
            document.Save(laudoNameAtDesk);
        }

        /// <summary>
        /// Returns the current report counter from the app-settings file as text, without changing
        /// it. A missing key makes .Value throw.
        /// </summary>
        private string extName()
        {
            string dirProgram = StringTable.GetString488();


            // Get directory name  
            string dirName = Path.GetDirectoryName(dirProgram);

            //get drive
            string drive = Path.GetPathRoot(dirName);

            //Get File Name  
            string fileName = Path.GetFileName(dirProgram);

            var fileMap = new ExeConfigurationFileMap();
            fileMap.ExeConfigFilename = Path.Combine(Path.GetFullPath(dirName + StringTable.GetString492() + fileName));
            var config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            var settings = config.AppSettings.Settings;

            return settings[StringTable.GetString495()].Value.ToString();
        }

        /// <summary>
        /// Draws the vehicle, inspector and conclusion text of the newer emissions report onto page
        /// 0 at fixed coordinates, 15 points apart for most lines. On the way it records dataLaudo,
        /// dataFim and numeroLaudo for pagesOfOBD and applies the VIN replacement to Rel_VIN.
        /// </summary>
        private void Page1(string laudoNameAtDesk)
        {
            PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(laudoNameAtDesk, PdfDocumentOpenMode.Modify);
            int count = document.Pages.Count;
            PdfPage currPage = document.Pages[0];

            XGraphics gfx = XGraphics.FromPdfPage(currPage);

            XFont fontTrue = new XFont(StringTable.GetString1215(), 11);
            XFont fontValueSection = new XFont(StringTable.GetString1215(), 14, XFontStyle.Bold);
            XFont fontTitle = new XFont(StringTable.GetString1215(), 22, XFontStyle.Bold);
            XFont fontLitle = new XFont(StringTable.GetString1215(), 12, XFontStyle.BoldItalic);

            // The date is unpadded, as in the older layout, and is stored in dataLaudo for the
            // chart page.
            string taux = DateTime.Now.Day.ToString() + StringTable.GetString80() + DateTime.Now.Month.ToString() + StringTable.GetString80() + DateTime.Now.Year.ToString();
            dataLaudo = taux;

            // The localized title must contain a '|'. The part before it is drawn at (130, 130)
            // and the part after it at (180, 150). A title without '|' throws
            // IndexOutOfRangeException, and LaudoEmissoesNovo() then returns false.
            gfx.DrawString(Texto.LaudoEmissTitulo().Split('|')[0], fontTitle, XBrushes.Black,
  130, 130);
            gfx.DrawString(Texto.LaudoEmissTitulo().Split('|')[1], fontTitle, XBrushes.Black,
  180, 150);
            gfx.DrawString(Texto.LaudoInfoVeic(), fontValueSection, XBrushes.Black,
  50, 280);

            gfx.DrawString(Texto.LaudoOrdemServico() + Rel_Ordem, fontTrue, XBrushes.Black,
  50, 300);

            // A chassis longer than 22 characters switches the closing text to GetString1216 and
            // adds GetString1217 at (485, 330), on the same baseline as the plate line.
            bool bkChassi = (Rel_Chassi.Length > 22);

            gfx.DrawString(StringTable.GetString1162() + Rel_Chassi + ((bkChassi) ? StringTable.GetString1216() : StringTable.GetString1163()), fontTrue, XBrushes.Black,
  50, 315);
            if (bkChassi)
                gfx.DrawString(StringTable.GetString1217(), fontTrue, XBrushes.Black,
  485, 330);

            gfx.DrawString(Texto.LaudoPlaca() + Rel_Placa, fontTrue, XBrushes.Black,
  50, 330);

            gfx.DrawString(Texto.LaudoMarca() + Rel_Marca, fontTrue, XBrushes.Black,
  50, 345);

            gfx.DrawString(Texto.LaudoModelo() + Rel_Modelo, fontTrue, XBrushes.Black,
  50, 360);

            gfx.DrawString(StringTable.GetString1164() + Rel_AnoFabricacao, fontTrue, XBrushes.Black,
  50, 375);
            gfx.DrawString(StringTable.GetString1165() + Rel_AnoModelo, fontTrue, XBrushes.Black,
  50, 390);

            gfx.DrawString(Texto.LaudoIdentificacaoOBD(), fontTrue, XBrushes.Black,
  50, 405);

            checksumSource = Rel_VIN;

            // Rel_VIN is replaced in place here. pagesOfOBD, which runs later, lists the replaced
            // VIN.
            Rel_VIN = Rel_VIN.Replace(StringTable.GetString95(), StringTable.GetString2());

            List<string> VINclone = new List<string>();
            StringBuilder auxToString = new StringBuilder();

            char[] chars = Rel_VIN.ToCharArray();

            // Uses the same 50-character chunking as LaudoEmissoes(string). Each chunk is drawn on
            // its own line rather than joined with newlines.
            foreach (char c in chars)
            {
                if (auxToString.Length >= 50)
                {
                    string finalString = auxToString.ToString();
                    VINclone.Add(finalString);
                    auxToString.Clear();
                }

                auxToString.Append(c);
            }

            if (VINclone.Count > 0 && auxToString.Length > 0)
                VINclone.Add(auxToString.ToString());

            string printVIN = StringTable.GetString1();
            int lineCount = 0;
            // Chunks go at y 420, 435, 450 and so on, 15 points apart. A fourth chunk (more than
            // 150 characters) would reach y 465, where the inspector heading is drawn.
            foreach (string line in VINclone)
            {
                printVIN += line + Environment.NewLine;
                gfx.DrawString(line, fontTrue, XBrushes.Black,
  65, 420 + (15 * lineCount++));
            }

            // Nothing was flushed, so the whole VIN is drawn as one line at y 420.
            if (printVIN == StringTable.GetString1())
                gfx.DrawString(Rel_VIN, fontTrue, XBrushes.Black,
  65, 420);

            // Taken before LaudoEmissoesNovo() increments the counter, so the page shows the
            // number this report is assigned.
            numeroLaudo = extName();

            gfx.DrawString(StringTable.GetString1166(), fontValueSection, XBrushes.Black,
  50, 465);

            gfx.DrawString(Texto.LaudoVistoriadorNome() + Rel_Nome_Tecnico, fontTrue, XBrushes.Black,
  50, 480);
            gfx.DrawString(Texto.LaudoSerial() + Rel_Serial, fontTrue, XBrushes.Black,
  50, 495);
            gfx.DrawString(Texto.LaudoIDSondaRegistrada() + Rel_SondaCalibrada, fontTrue, XBrushes.Black,
  50, 510);
            gfx.DrawString(Texto.IDSondaOperacao().Replace(StringTable.GetString1167(), StringTable.GetString1168()) + Rel_SondaOperacao, fontTrue, XBrushes.Black,
  50, 525);
            gfx.DrawString(Texto.LaudoVersSoftPc() + versaoSoftware, fontTrue, XBrushes.Black,
  50, 540);
            gfx.DrawString(StringTable.GetString1169(), fontTrue, XBrushes.Black,
  50, 555);
            gfx.DrawString(StringTable.GetString1170(), fontTrue, XBrushes.Black,
  50, 570);
            gfx.DrawString(StringTable.GetString1171() + stringToCheck, fontTrue, XBrushes.Black,
  50, 585);

            gfx.DrawString(StringTable.GetString1172() + numeroLaudo, fontTrue, XBrushes.Black,
  50, 600);

            gfx.DrawString(StringTable.GetString1173() + taux, fontTrue, XBrushes.Black,
  50, 615);

            gfx.DrawString(Texto.LaudoInicio() + Rel_InicioTeste, fontTrue, XBrushes.Black,
  50, 630);
            // The end time is captured here, when page 1 is drawn, and reused by pagesOfOBD.
            dataFim = DateTime.Now.Hour.ToString() + StringTable.GetString133() + DateTime.Now.Minute.ToString() + StringTable.GetString133() + DateTime.Now.Second.ToString();
            gfx.DrawString(Texto.LaudoFim() + dataFim, fontTrue, XBrushes.Black,
  50, 645);

            gfx.DrawString(Texto.LaudoConclusao(), fontValueSection, XBrushes.Black,
  250, 660);
            // Roughly centres the result by its length, using integer division. With 30
            // characters, x = 200 - (15 - 15) * 5 = 200. With 10 characters, x = 200 - (5 - 15) *
            // 5 = 250. With 50 characters, x = 150.
            gfx.DrawString(Rel_TesteAprovReprov, fontLitle, XBrushes.Black,
  200 - (((Rel_TesteAprovReprov.Length / 2) - 15) * 5), 680);
            gfx.DrawString(StringTable.GetString1174(), fontTrue, XBrushes.Black,
  150, 700);

            gfx.DrawString(Rel_Nome_Tecnico + Texto.LaudoVistoriadorResponsavel(), fontTrue, XBrushes.Black,
  150, 715);

            // Euro6 reports get one italic line at y 730. Otherwise two lines are drawn, the
            // second indented to x 180 at y 745.
            if (isEuro6)
                gfx.DrawString(StringTable.GetString1218(), fontLitle, XBrushes.Black,
  70, 730);
            else
            {
                gfx.DrawString(StringTable.GetString1219(), fontLitle, XBrushes.Black,
      70, 730);
                gfx.DrawString(StringTable.GetString1220(), fontLitle, XBrushes.Black,
      180, 745);
            }

            document.Save(laudoNameAtDesk);
        }     

        /// <summary>
        /// Draws the OBD readings page of the newer emissions report onto page 1. It is a grid of
        /// five columns with 25-point rows starting at y 290, followed by notes whose lines and
        /// vertical positions depend on isEuro6.
        /// </summary>
        private void Page2(string laudoNameAtDesk)
        {
            PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(laudoNameAtDesk, PdfDocumentOpenMode.Modify);
            int count = document.Pages.Count;
            PdfPage currPage = document.Pages[1];

            XGraphics gfx = XGraphics.FromPdfPage(currPage);
            XFont fontHeader1 = new XFont(StringTable.GetString1215(), 10);
            XFont fontHeader2 = new XFont(StringTable.GetString1215(), 11, XFontStyle.Bold);
            XFont fontHeader3 = new XFont(StringTable.GetString1215(), 8);
            XFont fontValueSection = new XFont(StringTable.GetString1215(), 14, XFontStyle.Bold);
            XFont fontTitle = new XFont(StringTable.GetString1215(), 22, XFontStyle.Bold);
            XFont fontLitle = new XFont(StringTable.GetString1215(), 12, XFontStyle.BoldItalic);

            XPen pen = new XPen(XColors.Black, 0.2f);

            gfx.DrawString(Texto.LaudoLeitViaOBDVeic(), fontTitle, XBrushes.Black,
130, 130);

            gfx.DrawString(StringTable.GetString1179(), fontHeader1, XBrushes.Black,
  50, 280);

            List<string[]> textArray = new List<string[]>();
            // Header row. Its first two headings each hold a line break, so they occupy two lines
            // in the cell.
            textArray.Add(new string[] { StringTable.GetString1221() + Environment.NewLine + StringTable.GetString1222(), StringTable.GetString1223() + Environment.NewLine + StringTable.GetString1224(), StringTable.GetString1185(), StringTable.GetString1184(), StringTable.GetString1186() });

            textArray.Add(new string[] { StringTable.GetString1225(), StringTable.GetString1188(), Rel_RotMin, Rel_RotMax, Rel_MedRPM });
            textArray.Add(new string[] { StringTable.GetString1226(), StringTable.GetString1189(), Rel_CargaMin, Rel_CargaMax, Rel_MedCarga });
            textArray.Add(new string[] { StringTable.GetString1227(), StringTable.GetString1228() + Environment.NewLine + (isEuro6 ? StringTable.GetString176() : StringTable.GetString1229()) + StringTable.GetString1230(), Rel_NOxMin, Rel_NOxMax, Rel_MedNOx });
            textArray.Add(new string[] { StringTable.GetString1231(), StringTable.GetString1232(), StringTable.GetString1233(), StringTable.GetString1233(), Rel_Oxigenio });

            // Optional rows shift every later row up by 25 points. The table therefore has six to
            // eight rows, ending at y 440 to 490, above the footnotes at y 500.
            if (TemTempCatalisador1)
                textArray.Add(new string[] { StringTable.GetString1234(), StringTable.GetString1194() + Rel_TempParAntes, StringTable.GetString1233(), StringTable.GetString1233(), Rel_MedTempEsc1 });
            if (TemTempCatalisador2)
                textArray.Add(new string[] { StringTable.GetString1235(), StringTable.GetString1194() + Rel_TempParDepois, StringTable.GetString1233(), StringTable.GetString1233(), Rel_MedTempEsc2 });
            textArray.Add(new string[] { StringTable.GetString1236() + Environment.NewLine + StringTable.GetString1237(), StringTable.GetString1195(), StringTable.GetString1233(), StringTable.GetString1233(), Rel_MedTempAgua });

            // XTextFormatter lays the text out inside each rectangle, wrapping long text and
            // starting a new line at each line break. Plain DrawString would not do this.
            XTextFormatter tf = new XTextFormatter(gfx);

            // Cells sit at x 50, 175, 300, 375 and 450, with widths 125, 125, 75, 75 and 75. Text
            // starts 10 points right of and 1 point below each cell's corner.
            for (int i = 0; i < textArray.Count; i++)
            {
                gfx.DrawRectangle(pen, new XRect(50, 290 + 25 * i, 125, 25));
                gfx.DrawRectangle(pen, new XRect(175, 290 + 25 * i, 125, 25));
                gfx.DrawRectangle(pen, new XRect(300, 290 + 25 * i, 75, 25));
                gfx.DrawRectangle(pen, new XRect(375, 290 + 25 * i, 75, 25));
                gfx.DrawRectangle(pen, new XRect(450, 290 + 25 * i, 75, 25));
                // Only row 0, the header, uses the bold 11-point font.
                XFont fontAux = (i == 0) ? fontHeader2 : fontHeader1;

                tf.DrawString(textArray[i][0], fontAux, XBrushes.Black, new XRect(60, 291 + 25 * i, 125, 25));
                tf.DrawString(textArray[i][1], fontAux, XBrushes.Black, new XRect(185, 291 + 25 * i, 125, 25));
                tf.DrawString(textArray[i][2], fontAux, XBrushes.Black, new XRect(310, 291 + 25 * i, 75, 25));
                tf.DrawString(textArray[i][3], fontAux, XBrushes.Black, new XRect(385, 291 + 25 * i, 75, 25));
                tf.DrawString(textArray[i][4], fontAux, XBrushes.Black, new XRect(460, 291 + 25 * i, 75, 25));
            }

            gfx.DrawString(StringTable.GetString1197(), fontHeader3, XBrushes.Black,
50, 500);

            gfx.DrawString(StringTable.GetString1238(), fontHeader3, XBrushes.Black,
50, 510);

            gfx.DrawString(StringTable.GetString1199(), fontLitle, XBrushes.Black,
  50, 530);
            gfx.DrawString(StringTable.GetString1239(), fontHeader1, XBrushes.Black,
  50, 545);

            // Non-Euro6 reports draw one more line here, at y 575.
            if(isEuro6) gfx.DrawString(StringTable.GetString1240(), fontHeader1, XBrushes.Black,
  50, 560);  else
            {
                gfx.DrawString(StringTable.GetString1241(), fontHeader1, XBrushes.Black,
  50, 560);
                gfx.DrawString(StringTable.GetString1242(), fontHeader1, XBrushes.Black,
  50, 575);
            }
            // That extra line pushes every following line down by 15 points. For example,
            // GetString1243 lands at y 575 for Euro6 and at y 590 otherwise.
            int heightAuxInc = (isEuro6) ? 0 : 15;
            gfx.DrawString(StringTable.GetString1243(), fontHeader1, XBrushes.Black,
50, 575 + heightAuxInc);
            gfx.DrawString(StringTable.GetString1244(), fontHeader1, XBrushes.Black,
  50, 590 + heightAuxInc);

            gfx.DrawString(StringTable.GetString1204(), fontLitle, XBrushes.Black,
  50, 605 + heightAuxInc);

            // The Euro6 branch uses the plain coordinates, because heightAuxInc is 0 in that case
            // anyway.
            if (isEuro6)
            {
                gfx.DrawString(StringTable.GetString1245(), fontHeader1, XBrushes.Black,
50, 620);
                gfx.DrawString(StringTable.GetString1246(), fontHeader1, XBrushes.Black,
50, 635);
            }
            else
            {
                gfx.DrawString(StringTable.GetString1247(), fontHeader1, XBrushes.Black,
50, 620 + heightAuxInc);
                gfx.DrawString(StringTable.GetString1248(), fontHeader1, XBrushes.Black,
50, 635 + heightAuxInc);
                gfx.DrawString(StringTable.GetString1249(), fontHeader1, XBrushes.Black,
50, 650 + heightAuxInc);
            }

            gfx.DrawString(StringTable.GetString1207(), fontLitle, XBrushes.Black,
  50, 665 + heightAuxInc);
            if (!isEuro6)
            {
                gfx.DrawString(StringTable.GetString1250(), fontHeader1, XBrushes.Black,
50, 680 + heightAuxInc);
                gfx.DrawString(StringTable.GetString1251(), fontHeader1, XBrushes.Black,
50, 695 + heightAuxInc);
                gfx.DrawString(StringTable.GetString1252(), fontHeader1, XBrushes.Black,
50, 710 + heightAuxInc);
            }
            else
            {
                gfx.DrawString(StringTable.GetString1253(), fontHeader1, XBrushes.Black,
50, 680);
                gfx.DrawString(StringTable.GetString1254(), fontHeader1, XBrushes.Black,
50, 695);
            }

            document.Save(laudoNameAtDesk);

        }

        /// <summary>
        /// Draws the shared page frame on one page of an existing report and saves it back. This
        /// includes the logo, tool and vehicle images, header and footer texts, a green border, an
        /// optional page number and an optional verification string. The stringToCheck parameter
        /// hides the field of the same name, so callers pass the value explicitly.
        /// </summary>
        private void imgInPos(string laudoNameAtDesk, int page = 0, bool resultado = false, bool numeracao = false, string stringToCheck = "NULL")
        {
            string prefix = StringTable.GetString1214();

            PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(laudoNameAtDesk, PdfDocumentOpenMode.Modify);
            int count = document.Pages.Count;
            // The page index must already exist in the file. Callers that append pages call this
            // only after the append.
            PdfPage currPage = document.Pages[page];

            XGraphics gfx = XGraphics.FromPdfPage(currPage);

            XImage imgLogo = XImage.FromFile(StringTable.GetString507());
            XImage imgWrench = XImage.FromFile(StringTable.GetString508());
            XImage imgBikeAndCar = XImage.FromFile(StringTable.GetString509());
            XImage imgTopo = XImage.FromFile(StringTable.GetString505());
            XImage imgInfo = XImage.FromFile(StringTable.GetString510());
            XImage imgSelo = XImage.FromFile(StringTable.GetString1255());
            XImage imgELTERIX = XImage.FromFile(StringTable.GetString511());

            XFont fontTrue = new XFont(StringTable.GetString1215(), 14);
            XFont fontAux = new XFont(StringTable.GetString1215(), 11);

            double imgLogoW = imgLogo.PointWidth;
            double imgLogoH = imgLogo.PointHeight;

            double imgGpsCoorX = 50;
            double imgGpsCoorY = 250;

            // The logo is drawn at its natural size from the top-left corner. The other images are
            // scaled by fixed divisors (2.5, 3, 5, 1.25).
            XRect box1 = new XRect(0, 0, imgLogoW, imgLogoH);
            gfx.DrawImage(imgLogo, box1);

            XRect box2 = new XRect(20, 760, imgWrench.PointWidth / 2.5, imgWrench.PointHeight / 2.5);
            gfx.DrawImage(imgWrench, box2);

            // resultado only moves the vehicle image, to y 130 instead of y 170.
            if (!resultado)
            {
                XRect box7 = new XRect(250, 170, imgBikeAndCar.PointWidth / 3, imgBikeAndCar.PointHeight / 3);
                gfx.DrawImage(imgBikeAndCar, box7);
            }
            else
            {
                XRect box7 = new XRect(250, 130, imgBikeAndCar.PointWidth / 3, imgBikeAndCar.PointHeight / 3);
                gfx.DrawImage(imgBikeAndCar, box7);
            }

            XRect box3 = new XRect(70, 20, imgTopo.PointWidth / 5, imgTopo.PointHeight / 5);
            gfx.DrawImage(imgTopo, box3);

            XRect box3_3 = new XRect(240, 40, imgInfo.PointWidth / 1.25, imgInfo.PointHeight / 1.25);
            gfx.DrawImage(imgInfo, box3_3);

            // This box is sized from pixel dimensions instead of points. A 1250-pixel-wide image
            // becomes 100 points wide.
            XRect box6 = new XRect(425, 5, imgELTERIX.PixelWidth / 12.5, imgELTERIX.PixelHeight / 12.5);
            gfx.DrawImage(imgELTERIX, box6);

            gfx.DrawString(prefix, fontTrue, XBrushes.Black,
  70, 80);

            // On an A4 page of about 595 by 842 points, the 575 by 820 rectangle at (10, 10)
            // leaves a border of about 10 points.
            XPen pen = new XPen(XColors.DarkGreen, 2);
            gfx.DrawRectangle(pen, 10, 10, 575, 820);

            XFont fontTvar = new XFont(StringTable.GetString1215(), 9, XFontStyle.Bold);
            // Page numbers are one-based. page 2 prints 3 between GetString1256 and GetString1257,
            // at (500, 790).
            if (numeracao)
                gfx.DrawString(StringTable.GetString1256() + (page + 1).ToString() + StringTable.GetString1257(), fontTrue, XBrushes.Black,
  500, 790);
            gfx.DrawString(prefix, fontTrue, XBrushes.Black,
  70, 750);
            // The torque reports pass GetString82 to suppress this line. Otherwise the string is
            // drawn with GetString2 removed, in 9-point bold at the bottom edge.
            if (stringToCheck != StringTable.GetString82())
                gfx.DrawString(stringToCheck.Replace(StringTable.GetString2(), StringTable.GetString1()), fontTvar, XBrushes.Black,
  400, 825);

            // Five fixed footer lines, 10 points apart from y 770 to 810.
            gfx.DrawString(StringTable.GetString1258(), fontAux, XBrushes.Black,
                                225, 770);
            gfx.DrawString(StringTable.GetString1259(), fontAux, XBrushes.Black,
                                225, 780);
            gfx.DrawString(StringTable.GetString1260(), fontAux, XBrushes.Black,
                                225, 790);
            gfx.DrawString(StringTable.GetString1261(), fontAux, XBrushes.Black,
                                225, 800);
            gfx.DrawString(StringTable.GetString1262(), fontAux, XBrushes.Black,
                                225, 810);

            gfx.DrawString(Vers_CYRORIA, fontTvar, XBrushes.Black,
100, 825);

            document.Save(laudoNameAtDesk);

        }

        /// <summary>
        /// Converts the textual test result in Rel_TesteAprovReprov into a code for the pagesOfOBD
        /// data block. It compares against eleven known result strings. Any other value is passed
        /// through unchanged.
        /// </summary>
        private string testEnd()
        {
            string chkEnd;
            string resultado = Rel_TesteAprovReprov;

            if (resultado == StringTable.GetString64())
                chkEnd = StringTable.GetString1265();
            else if (resultado == StringTable.GetString65())
                chkEnd = StringTable.GetString1266();
            else if (resultado == StringTable.GetString781())
                chkEnd = StringTable.GetString1267();
            else if (resultado == StringTable.GetString782())
                chkEnd = StringTable.GetString1268();
            else if (resultado == StringTable.GetString780())
                chkEnd = StringTable.GetString1269();
            else if (resultado == StringTable.GetString70())
                chkEnd = StringTable.GetString1270();
            else if (resultado == StringTable.GetString71())
                chkEnd = StringTable.GetString1271();
            else if (resultado == StringTable.GetString72())
                chkEnd = StringTable.GetString1272();
            else if (resultado == StringTable.GetString73())
                chkEnd = StringTable.GetString1273();
            else if (resultado == StringTable.GetString74())
                chkEnd = StringTable.GetString1274();
            else if (resultado == StringTable.GetString75())
                chkEnd = StringTable.GetString1275();
            else
                chkEnd = Rel_TesteAprovReprov;

            return chkEnd;
        }

        /// <summary>
        /// Appends the NOx chart page to the report and draws on it: a title, axis captions, the
        /// data block produced by TableFormatter, a 20 by 20 grid with axis labels, and the NOx
        /// curve from PointsNOx. The vertical scale is fitted so the largest NOx value sits about
        /// 15 grid steps above the baseline.
        /// </summary>
        private void pagesOfOBD(string laudoNameAtDesk)
        {
            PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(laudoNameAtDesk, PdfDocumentOpenMode.Modify);
            document.AddPage();
            // Pages[2] is the page just appended only when the file had exactly two pages before
            // this call.
            PdfPage currPage = document.Pages[2];

            XGraphics gfx = XGraphics.FromPdfPage(currPage);
            XImage imgLogo = XImage.FromFile(StringTable.GetString507());
            XImage imgWrench = XImage.FromFile(StringTable.GetString508());
            XImage imgBikeAndCar = XImage.FromFile(StringTable.GetString509());
            XImage imgELTERIX = XImage.FromFile(StringTable.GetString1255());

            double step = 20;
            float xFactor = (float)0.1;
            double imgLogoW = imgLogo.PointWidth;
            double imgLogoH = imgLogo.PointHeight;

            double imgGpsCoorX = 50;
            double imgGpsCoorY = 250;

            // Takes a snapshot of the queue, so the points are only read here and PointsNOx keeps
            // its contents.
            double[][] auxPointNOx = PointsNOx.ToArray();

            XPen pen = new XPen(XColors.DarkGreen, 2);
            XFont fontTrue = new XFont(StringTable.GetString1215(), 14);
            XFont fontMini = new XFont(StringTable.GetString1215(), 8);
            XFont fontMini2 = new XFont(StringTable.GetString1215(), 10);
            XFont fontTini = new XFont(StringTable.GetString1133(), 10);
            XFont fontTini2 = new XFont(StringTable.GetString1133(), 30);

            gfx.DrawString(StringTable.GetString1263(), fontTini2, XBrushes.Black,
100, 120);
            gfx.DrawString(StringTable.GetString1264(), fontTrue, XBrushes.Black,
                300, 665);
            gfx.DrawString(StringTable.GetString1227(), fontTrue, XBrushes.Black,
                30, 450);
            gfx.DrawString(StringTable.GetString1276(), fontTini, XBrushes.Black,
                25, 670);

            TableFormatter formatter = new TableFormatter();
            // TableFormatter.TranslateFile receives these 26 values in this fixed order. The three
            // limit rows join min, max and average with GetString1278, and the last value is
            // testEnd's code.
            List<string> infoList = new List<string>
            {
                Rel_Ordem,
                Rel_Placa,
                Rel_Chassi,
                Rel_Marca,          
                Rel_Modelo,
                Rel_AnoFabricacao,      
                Rel_VIN,
                Rel_AnoModelo,
                Rel_Nome_Tecnico,
                Rel_Serial,
                Rel_SondaCalibrada,
                Rel_SondaOperacao,                                      
                StringTable.GetString1277(),
                stringToCheck,                                       
                numeroLaudo,
                dataLaudo,
                Rel_InicioTeste,

                dataFim,

                Rel_RotMin + StringTable.GetString1278() + Rel_RotMax + StringTable.GetString1278() + Rel_MedRPM,

                Rel_CargaMin + StringTable.GetString1278() + Rel_CargaMax + StringTable.GetString1278() + Rel_MedCarga,

                Rel_NOxMin + StringTable.GetString1278() + Rel_NOxMax + StringTable.GetString1278() + Rel_MedNOx,
                Rel_Oxigenio,
                Rel_MedTempEsc1,
                Rel_MedTempEsc2,
                Rel_MedTempAgua,
                testEnd()
            };

            string[] mat = formatter.TranslateFile(infoList);

            // Loops one step past the end, so GetString1279 is drawn as the final line. Lines are
            // 10 points apart from y 680; a result of 8 lines puts the closing line at y 760.
            for (int i = 0; i < mat.Length + 1; i++)
            {
                if (i == mat.Length)
                    gfx.DrawString(StringTable.GetString1279(), fontMini, XBrushes.Black,
25, 680 + i * 10);
                else
                    gfx.DrawString(mat[i], fontMini, XBrushes.Black,
25, 680 + i * 10);
            }

            float newXfactor;
            // Each y value proposes a scale of y / 15, rounded to two decimals, and the largest
            // proposal wins, with a floor of 0.1. For example, a maximum of 3 gives 0.2, and 3
            // then maps to 635 - (3 / 0.2) * 20 = 335. If every value is 1.5 or below, the scale
            // stays at 0.1.
            foreach (double[] doubles in auxPointNOx)
            {
                newXfactor = (float)Math.Round((doubles[1] / 15), 2);

                if (newXfactor > xFactor)
                    xFactor = newXfactor;
            }

            // The vertical grid lines run from x 150 to 530 and the horizontal ones from y 235 to
            // 615. Each horizontal label i is drawn under x 145 + 20i, and each vertical label
            // reads i times xFactor at y 640 - 20i.
            for (int i = 0; i < 20; i++)
            {
                XPen pen4_9 = new XPen(XColors.Gray, 0.1);

                gfx.DrawLine(pen4_9, 150 + i * step, 235, 150 + i * step, 635);
                gfx.DrawString(i.ToString(), fontMini2, XBrushes.Black,
145 + i * step, 650);

                gfx.DrawLine(pen4_9, 150, 235 + i * step, 550, 235 + i * step);
                gfx.DrawString(Math.Round((double)(i * xFactor), 1).ToString(), fontMini2, XBrushes.Black,
130, 640 - step * i);
            }

            // Adds the twentieth label on each axis, at x 540 and at y 240.
            gfx.DrawString(step.ToString(), fontMini2, XBrushes.Black,
140 + step * step, 650);

            gfx.DrawString(Math.Round(step * xFactor, 1).ToString(), fontMini2, XBrushes.Black,
  140, 640 - (step * step));

            // Connects consecutive points in red. The horizontal position is 150 + x * 2, so x 50
            // lands over label 5. With fewer than two points, no line is drawn.
            for (int i = 0; i < auxPointNOx.Length - 1; i++)
            {

                XPen pen5 = new XPen(XColors.Red, 2);


                gfx.DrawLine(pen5, 150 + (auxPointNOx[i][0] * step) / 10, 635 - (auxPointNOx[i][1] / xFactor) * (step), 150 + (auxPointNOx[i + 1][0] * step) / 10, 635 - (auxPointNOx[i + 1][1] / xFactor) * (step));

                XPen pen3 = new XPen(XColors.Blue, 2);
                // A 1 by 1 blue marker is drawn only at points 0, 10, 20 and so on. The final
                // point never gets one, because the loop stops one short of it.
                if ((i % 10) != 0)
                    continue;

                gfx.DrawRectangle(pen3, 150 + (auxPointNOx[i][0] * step) / 10, 635 - (auxPointNOx[i][1] / xFactor) * (step), 1, 1);
            }

            document.Save(laudoNameAtDesk);

        }

        /// <summary>
        /// Appends the photo page and fills it with fixed labels. The labels sit in two outlined
        /// boxes, 190 and 170 points tall, starting at y 285 and y 510. Pages[3] is the new page
        /// only when the file had exactly three pages before.
        /// </summary>
        private void pagesOfFotos(string laudoNameAtDesk)
        {
            PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(laudoNameAtDesk, PdfDocumentOpenMode.Modify);
            document.AddPage();
            PdfPage currPage = document.Pages[3];

            XGraphics gfx = XGraphics.FromPdfPage(currPage);
            XImage imgLogo = XImage.FromFile(StringTable.GetString507());
            XImage imgWrench = XImage.FromFile(StringTable.GetString508());
            XImage imgBikeAndCar = XImage.FromFile(StringTable.GetString509());
            XImage imgELTERIX = XImage.FromFile(StringTable.GetString1255());

            XPen pen = new XPen(XColors.DarkGreen, 2);
            XPen pen2 = new XPen(XColors.Black, 1);
            XFont fontTrue = new XFont(StringTable.GetString1215(), 14);
            XFont fontM = new XFont(StringTable.GetString1215(), 10);
            XFont fontM_B = new XFont(StringTable.GetString1133(), 14);
            XFont fontM_S = new XFont(StringTable.GetString1133(), 12);

            double imgLogoW = imgLogo.PointWidth;
            double imgLogoH = imgLogo.PointHeight;

            gfx.DrawString(StringTable.GetString1296(), fontTrue, XBrushes.Black,
                    100, 100);

            gfx.DrawString(StringTable.GetString1297(), fontTrue, XBrushes.Black,
                300, 100);

            gfx.DrawString(StringTable.GetString1298(), fontTrue, XBrushes.Black,
                100, 120);

            gfx.DrawString(StringTable.GetString1299(), fontTrue, XBrushes.Black,
                300, 120);

            gfx.DrawString(StringTable.GetString1300(), fontTrue, XBrushes.Black,
                100, 140);
            gfx.DrawString(StringTable.GetString1301(), fontTrue, XBrushes.Black,
                300, 140);

            gfx.DrawString(StringTable.GetString1302(), fontM_B, XBrushes.Black,
40, 280);

            gfx.DrawRectangle(pen2, 40, 285, 525, 190);

            gfx.DrawString(StringTable.GetString1303(), fontTrue, XBrushes.Black,
                110, 300);
            gfx.DrawString(StringTable.GetString1304(), fontM_S, XBrushes.Black,
                110, 320);

            gfx.DrawString(StringTable.GetString1305(), fontM_S, XBrushes.Black,
                110, 340);

            gfx.DrawString(StringTable.GetString1306(), fontM, XBrushes.Black,
                110, 360);

            gfx.DrawString(StringTable.GetString1307(), fontTrue, XBrushes.Black,
                110, 380);

            gfx.DrawString(StringTable.GetString1308(), fontM_S, XBrushes.Black,
                110, 400);

            gfx.DrawString(StringTable.GetString1309(), fontM_S, XBrushes.Black,
                110, 430);

            gfx.DrawString(StringTable.GetString1310(), fontM_S, XBrushes.Black,
                110, 450);

            gfx.DrawString(StringTable.GetString1311(), fontM_S, XBrushes.Black,
                110, 470);

            gfx.DrawString(StringTable.GetString1312(), fontM_B, XBrushes.Black,
40, 505);

            gfx.DrawRectangle(pen2, 40, 510, 525, 170);

            gfx.DrawString(StringTable.GetString1313(), fontTrue, XBrushes.Black,
                110, 530);
            gfx.DrawString(StringTable.GetString1314(), fontM_S, XBrushes.Black,
                110, 550);

            gfx.DrawString(StringTable.GetString1315(), fontM, XBrushes.Black,
                110, 570);

            gfx.DrawString(StringTable.GetString1316(), fontM_S, XBrushes.Black,
                110, 590);

            gfx.DrawString(StringTable.GetString1317(), fontM, XBrushes.Black,
                110, 610);

            gfx.DrawString(StringTable.GetString1306(), fontM, XBrushes.Black,
                110, 630);

            gfx.DrawString(StringTable.GetString1308(), fontM_S, XBrushes.Black,
                110, 650);

            gfx.DrawString(StringTable.GetString1318(), fontM_S, XBrushes.Black,
                110, 670);

            // Drawn last but placed high on the page, at (110, 160), below the header labels.
            gfx.DrawString(StringTable.GetString1319(), fontTrue, XBrushes.Black,
                110, 160);

            document.Save(laudoNameAtDesk);

        }
        /// <summary>
        /// Produces the torque comparison report. It renders a one-page MigraDoc layout, adds the
        /// page frame without page number or verification string, then appends a second page
        /// holding the two curve images. It uses its own file prefix GetString1320 and does not
        /// touch the report counter or stringToCheck.
        /// </summary>
        public bool LaudoTorqueComparativo()
        {
            bool ret = true;

            VALUES[0] = Texto.LaudoRotacaoRPM();
            VALUES[1] = Texto.LaudoCargaMotor();
            VALUES[2] = Texto.LaudoNOxgKWh();

            string dtNow = DateTime.Now.ToString();
            dtNow = dtNow.Replace(StringTable.GetString2(), StringTable.GetString1210());
            dtNow = dtNow.Replace(StringTable.GetString80(), StringTable.GetString453());
            dtNow = dtNow.Replace(StringTable.GetString133(), StringTable.GetString81());
            string laudName = Rel_NumRel;
            laudName += StringTable.GetString1210();

            string laudoNameAtDesk = StringTable.GetString1320() + laudName + dtNow + StringTable.GetString1213();

            Document document = LaudoTorqueComparativo_1();
            document.UseCmykColor = true;

            PdfDocumentRenderer renderer = new PdfDocumentRenderer(false);
            renderer.Document = document;
            renderer.RenderDocument();

            try
            {
                renderer.PdfDocument.Save(laudoNameAtDesk);
                // Passing GetString82 as stringToCheck suppresses the verification line in
                // imgInPos.
                imgInPos(laudoNameAtDesk, 0, false, numeracao: false, stringToCheck: StringTable.GetString82());
                LaudoTorqueComparativo_2(laudoNameAtDesk);

            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Lays out the torque comparison page: the vehicle and inspector data, the test times, a
        /// three-column table of six read and expected points, the Rel_CurvaGenerica caption and
        /// the signature lines.
        /// </summary>
        private Document LaudoTorqueComparativo_1()
        {
            Document document = new Document();
            Section section = document.AddSection();

            section.PageSetup.PageFormat = PageFormat.A4;
            Paragraph paragraph = section.AddParagraph();

            Style style = document.Styles[StringTable.GetString1159()];
            style.Font.Name = StringTable.GetString1160();

            paragraph = section.AddParagraph(StringTable.GetString1321());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 32;
            paragraph.Format.Font.Bold = true;
            paragraph.Format.SpaceBefore = StringTable.GetString1161();
            paragraph.Format.SpaceAfter = StringTable.GetString1161();

            paragraph = section.AddParagraph(StringTable.GetString1());
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoInfoVeic());
            paragraph.Format.Font.Size = 16;
            paragraph.Format.Font.Bold = true;

            paragraph = section.AddParagraph(StringTable.GetString1());
            paragraph.Format.Font.Size = 12;

            paragraph = section.AddParagraph(Texto.LaudoPlaca() + Rel_Placa);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoChassi() + Rel_Chassi);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoMarca() + Rel_Marca);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoModelo() + Rel_Modelo);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoTorqueMax() + Rel_TorkMax);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoDadosVistoriador());
            paragraph.Format.Font.Size = 16;
            paragraph.Format.Font.Bold = true;

            paragraph = section.AddParagraph(StringTable.GetString1());
            paragraph.Format.Font.Size = 12;

            paragraph = section.AddParagraph(Texto.LaudoVistoriadorNome() + Rel_Nome_Tecnico);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoSerial() + Rel_Serial);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();


            paragraph = section.AddParagraph(Texto.LaudoData() + DateTime.Now.Day.ToString() + StringTable.GetString80() + DateTime.Now.Month.ToString() + StringTable.GetString80() + DateTime.Now.Year.ToString());
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoInicio() + Rel_InicioTeste);
            paragraph.Format.Font.Size = 12;
            paragraph = section.AddParagraph(Texto.LaudoFim() + DateTime.Now.Hour.ToString() + StringTable.GetString133() + DateTime.Now.Minute.ToString() + StringTable.GetString133() + DateTime.Now.Second.ToString());
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            var OBDtable = section.AddTable();
            OBDtable.Format.Font.Size = 12;
            OBDtable.Borders.Width = 0.25;
            OBDtable.Rows.LeftIndent = 0;

            Column obdColumn1 = OBDtable.AddColumn(StringTable.GetString1322());
            obdColumn1.Format.Alignment = ParagraphAlignment.Center;

            Column obdColumn2 = OBDtable.AddColumn(StringTable.GetString1323());
            obdColumn2.Format.Alignment = ParagraphAlignment.Center;

            Column obdColumn3 = OBDtable.AddColumn(StringTable.GetString1324());
            obdColumn3.Format.Alignment = ParagraphAlignment.Center;

            var obdTableRow = OBDtable.AddRow();

            obdTableRow.Cells[0].AddParagraph(Texto.LaudoPonto());
            obdTableRow.Cells[1].AddParagraph(Texto.LaudoPontoLido());
            obdTableRow.Cells[2].AddParagraph(Texto.LaudoPontoEsperado());

            string separator = StringTable.GetString1325();
            // Each entry is formatted as Y, then GetString1325, then X. Entry n - 1 holds PointnY
            // and PointnX.
            string[] regBegin = { ReadingsBefore.Point1Y.ToString() + separator + ReadingsBefore.Point1X.ToString(), ReadingsBefore.Point2Y.ToString() + separator + ReadingsBefore.Point2X.ToString(), ReadingsBefore.Point3Y.ToString() + separator + ReadingsBefore.Point3X.ToString(), ReadingsBefore.Point4Y.ToString() + separator + ReadingsBefore.Point4X.ToString(), ReadingsBefore.Point5Y.ToString() + separator + ReadingsBefore.Point5X.ToString(), ReadingsBefore.Point6Y.ToString() + separator + ReadingsBefore.Point6X.ToString() };
            string[] regEnd = { ReadingsAfter.Point1Y.ToString() + separator + ReadingsAfter.Point1X.ToString(), ReadingsAfter.Point2Y.ToString() + separator + ReadingsAfter.Point2X.ToString(), ReadingsAfter.Point3Y.ToString() + separator + ReadingsAfter.Point3X.ToString(), ReadingsAfter.Point4Y.ToString() + separator + ReadingsAfter.Point4X.ToString(), ReadingsAfter.Point5Y.ToString() + separator + ReadingsAfter.Point5X.ToString(), ReadingsAfter.Point6Y.ToString() + separator + ReadingsAfter.Point6X.ToString() };

            // Rows are numbered 1 to 6 after the GetString1326 prefix, and index i - 1 picks the
            // matching reading.
            for (int i = 1; i < 7; i++)
            {
                var row = OBDtable.AddRow();
                row.Cells[0].AddParagraph(StringTable.GetString1326() + i.ToString());
                row.Cells[1].AddParagraph(regBegin[i - 1]);
                row.Cells[2].AddParagraph(regEnd[i - 1]);
            }

            paragraph = section.AddParagraph(StringTable.GetString1());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 14;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Rel_CurvaGenerica);
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 14;
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(StringTable.GetString1174());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 12;

            paragraph = section.AddParagraph(Rel_Nome_Tecnico + Texto.LaudoVistoriadorResponsavel());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            return document;
        }
        /// <summary>
        /// Appends a page and draws the frame images, then the two comparison images from
        /// Rel_dirImg1 and Rel_dirImg2 at their natural size, under captions at y 200 and y 480. An
        /// upper image taller than 260 points reaches the lower caption. Pages[1] is the new page
        /// only when the rendered layout was a single page.
        /// </summary>
        private void LaudoTorqueComparativo_2(string laudoNameAtDesk)
        {
            PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(laudoNameAtDesk, PdfDocumentOpenMode.Modify);
            document.AddPage();
            PdfPage currPage = document.Pages[1];

            XGraphics gfx = XGraphics.FromPdfPage(currPage);
            XImage imgLogo = XImage.FromFile(StringTable.GetString507());
            XImage imgWrench = XImage.FromFile(StringTable.GetString508());
            XImage imgBikeAndCar = XImage.FromFile(StringTable.GetString509());
            XImage imgLaudoTorqueComparativo = XImage.FromFile(Rel_dirImg1);
            XImage imgLaudoTorqueComparativo2 = XImage.FromFile(Rel_dirImg2);

            double step = 20;
            float xFactor = (float)0.1;
            double imgLogoW = imgLogo.PointWidth;
            double imgLogoH = imgLogo.PointHeight;

            double imgGpsCoorX = 50;
            double imgGpsCoorY = 250;

            double[][] auxPointNOx = PointsNOx.ToArray();

            XPen pen = new XPen(XColors.DarkGreen, 2);
            XFont fontTrue = new XFont(StringTable.GetString1215(), 14);
            XFont fontMini = new XFont(StringTable.GetString1215(), 10);
            XFont fontTini = new XFont(StringTable.GetString1133(), 30);

            gfx.DrawRectangle(pen, 10, 10, 575, 820);

            XRect box1 = new XRect(0, 0, imgLogoW, imgLogoH);
            gfx.DrawImage(imgLogo, box1);

            XRect box4 = new XRect(270, 110, imgBikeAndCar.PointWidth / 4, imgBikeAndCar.PointHeight / 4);
            gfx.DrawImage(imgBikeAndCar, box4);

            XRect box5 = new XRect(470, 720, imgWrench.PointWidth / 2, imgWrench.PointHeight / 2);
            gfx.DrawImage(imgWrench, box5);

            gfx.DrawString(Texto.LaudoPontoLido(), fontTrue, XBrushes.Black,
70, 200);

            XRect box3_5 = new XRect(50, 220, imgLaudoTorqueComparativo.PointWidth, imgLaudoTorqueComparativo.PointHeight);

            gfx.DrawImage(imgLaudoTorqueComparativo, box3_5);

            gfx.DrawString(Texto.LaudoPontoEsperado(), fontTrue, XBrushes.Black,
70, 480);

            XRect box3_6 = new XRect(50, 500, imgLaudoTorqueComparativo2.PointWidth, imgLaudoTorqueComparativo2.PointHeight);

            gfx.DrawImage(imgLaudoTorqueComparativo2, box3_6);

            document.Save(laudoNameAtDesk);
            imgLaudoTorqueComparativo = null;
            imgLaudoTorqueComparativo2 = null;
        }

        /// <summary>
        /// Produces the generic torque report. A one-page MigraDoc layout is followed by five
        /// appended pages, one per image pair M1 to M5, each drawn by LaudoTorqueGenerico_3 to _7
        /// in that order. Any exception makes it return false.
        /// </summary>
        public bool LaudoTorqueGenerico()
        {
            bool ret = true;

            VALUES[0] = Texto.LaudoRotacaoRPM();
            VALUES[1] = Texto.LaudoCargaMotor();
            VALUES[2] = Texto.LaudoNOxgKWh();

            string dtNow = DateTime.Now.ToString();
            dtNow = dtNow.Replace(StringTable.GetString2(), StringTable.GetString1210());
            dtNow = dtNow.Replace(StringTable.GetString80(), StringTable.GetString453());
            dtNow = dtNow.Replace(StringTable.GetString133(), StringTable.GetString81());
            string laudName = Rel_NumRel;
            laudName += StringTable.GetString1210();

            string laudoNameAtDesk = StringTable.GetString1320() + laudName + dtNow + StringTable.GetString1213();

            Document document = LaudoTorqueGenerico_1();
            document.UseCmykColor = true;

            PdfDocumentRenderer renderer = new PdfDocumentRenderer(false);
            renderer.Document = document;
            renderer.RenderDocument();

            try
            {
                renderer.PdfDocument.Save(laudoNameAtDesk);
                imgInPos(laudoNameAtDesk, 0, false, numeracao: false, stringToCheck: StringTable.GetString82());

                // Each method draws on a fixed index from 1 to 5. When Rel_difImgM1 equals the
                // GetString1 value, each method also appends an extra page: the draws still land
                // on pages 1 to 5, and five undrawn pages follow, for 11 pages in total instead of
                // 6.
                LaudoTorqueGenerico_3(laudoNameAtDesk);
                LaudoTorqueGenerico_4(laudoNameAtDesk);
                LaudoTorqueGenerico_5(laudoNameAtDesk);
                LaudoTorqueGenerico_6(laudoNameAtDesk);
                LaudoTorqueGenerico_7(laudoNameAtDesk);

            }
            catch
            {
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Lays out the first page of the generic torque report: the title, vehicle data with
        /// maximum torque, inspector data, dates and signature lines. There is no table.
        /// </summary>
        private Document LaudoTorqueGenerico_1()
        {
            Document document = new Document();
            Section section = document.AddSection();

            section.PageSetup.PageFormat = PageFormat.A4;
            Paragraph paragraph = section.AddParagraph();

            Style style = document.Styles[StringTable.GetString1159()];
            style.Font.Name = StringTable.GetString1160();

            paragraph = section.AddParagraph(StringTable.GetString1327());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 32;
            paragraph.Format.Font.Bold = true;
            paragraph.Format.SpaceBefore = StringTable.GetString1161();
            paragraph.Format.SpaceAfter = StringTable.GetString1161();

            paragraph = section.AddParagraph(StringTable.GetString1());
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoInfoVeic());
            paragraph.Format.Font.Size = 16;
            paragraph.Format.Font.Bold = true;

            paragraph = section.AddParagraph(StringTable.GetString1());
            paragraph.Format.Font.Size = 12;

            paragraph = section.AddParagraph(Texto.LaudoPlaca() + Rel_Placa);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoChassi() + Rel_Chassi);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoMarca() + Rel_Marca);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoModelo() + Rel_Modelo);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.TorqueMax() + Rel_TorkMax);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoDadosVistoriador());
            paragraph.Format.Font.Size = 16;
            paragraph.Format.Font.Bold = true;

            paragraph = section.AddParagraph(StringTable.GetString1());
            paragraph.Format.Font.Size = 12;

            paragraph = section.AddParagraph(Texto.LaudoVistoriadorNome() + Rel_Nome_Tecnico);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoSerial() + Rel_Serial);
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();


            paragraph = section.AddParagraph(Texto.LaudoData() + DateTime.Now.Day.ToString() + StringTable.GetString80() + DateTime.Now.Month.ToString() + StringTable.GetString80() + DateTime.Now.Year.ToString());
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(Texto.LaudoInicio() + Rel_InicioTeste);
            paragraph.Format.Font.Size = 12;
            paragraph = section.AddParagraph(Texto.LaudoFim() + DateTime.Now.Hour.ToString() + StringTable.GetString133() + DateTime.Now.Minute.ToString() + StringTable.GetString133() + DateTime.Now.Second.ToString());
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();

            paragraph = section.AddParagraph(StringTable.GetString1174());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 12;

            paragraph = section.AddParagraph(Rel_Nome_Tecnico + Texto.LaudoVistoriadorResponsavel());
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.Format.Font.Size = 12;
            paragraph.AddLineBreak();

            return document;
        }
        /// <summary>
        /// Appends a page and draws the frame images, the page title GetString1330, and the M1
        /// image pair under captions at y 200 and y 480. Each image is drawn at its natural size
        /// from x 50.
        /// </summary>
        private void LaudoTorqueGenerico_3(string laudoNameAtDesk)
        {
            PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(laudoNameAtDesk, PdfDocumentOpenMode.Modify);
            document.AddPage();
            PdfPage currPage = document.Pages[1];

            XGraphics gfx = XGraphics.FromPdfPage(currPage);
            XImage imgLogo = XImage.FromFile(StringTable.GetString507());
            XImage imgWrench = XImage.FromFile(StringTable.GetString508());
            XImage imgBikeAndCar = XImage.FromFile(StringTable.GetString509());
            // An image path equal to the GetString1 value is replaced by Rel_difImgBlanc, so a
            // missing measurement still yields a drawn image.
            XImage imgTorqueGenerico = XImage.FromFile(Rel_difImgM1 == StringTable.GetString1() ? Rel_difImgBlanc : Rel_difImgM1);
            XImage imgTorqueGenerico2 = XImage.FromFile(Rel_difImgM1Rot == StringTable.GetString1() ? Rel_difImgBlanc : Rel_difImgM1Rot);

            double step = 20;
            float xFactor = (float)0.1;
            double imgLogoW = imgLogo.PointWidth;
            double imgLogoH = imgLogo.PointHeight;

            double imgGpsCoorX = 50;
            double imgGpsCoorY = 250;

            double[][] auxPointNOx = PointsNOx.ToArray();

            XPen pen = new XPen(XColors.DarkGreen, 2);
            XFont fontTrue = new XFont(StringTable.GetString1215(), 14);
            XFont fontMini = new XFont(StringTable.GetString1215(), 10);
            XFont fontTini = new XFont(StringTable.GetString1133(), 30);

            gfx.DrawRectangle(pen, 10, 10, 575, 820);

            XRect box1 = new XRect(0, 0, imgLogoW, imgLogoH);
            gfx.DrawImage(imgLogo, box1);

            XRect box4 = new XRect(270, 110, imgBikeAndCar.PointWidth / 4, imgBikeAndCar.PointHeight / 4);
            gfx.DrawImage(imgBikeAndCar, box4);

            XRect box5 = new XRect(470, 720, imgWrench.PointWidth / 2, imgWrench.PointHeight / 2);
            gfx.DrawImage(imgWrench, box5);

            gfx.DrawString(StringTable.GetString1330(), fontTini, XBrushes.Black,
140, 100);

            gfx.DrawString(StringTable.GetString1331(), fontTrue, XBrushes.Black,
70, 200);

            XRect box3_5 = new XRect(50, 220, imgTorqueGenerico.PointWidth, imgTorqueGenerico.PointHeight);

            gfx.DrawImage(imgTorqueGenerico, box3_5);

            gfx.DrawString(StringTable.GetString1329(), fontTrue, XBrushes.Black,
70, 480);

            XRect box3_6 = new XRect(50, 500, imgTorqueGenerico2.PointWidth, imgTorqueGenerico2.PointHeight);

            gfx.DrawImage(imgTorqueGenerico2, box3_6);

            // Adds one extra page to the file when the M1 image path matches the GetString1 value.
            // The next method's Pages[2] then points at this page.
            if (Rel_difImgM1 == StringTable.GetString1())
            {
                document.AddPage();
            }

            document.Save(laudoNameAtDesk);
            imgTorqueGenerico = null;
            imgTorqueGenerico2 = null;
        }
        /// <summary>
        /// Same drawing as LaudoTorqueGenerico_3 for the M2 pair, with title GetString1332, on
        /// Pages[2]. The extra-page test still looks at Rel_difImgM1.
        /// </summary>
        private void LaudoTorqueGenerico_4(string laudoNameAtDesk)
        {
            PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(laudoNameAtDesk, PdfDocumentOpenMode.Modify);
            document.AddPage();
            PdfPage currPage = document.Pages[2];

            XGraphics gfx = XGraphics.FromPdfPage(currPage);
            XImage imgLogo = XImage.FromFile(StringTable.GetString507());
            XImage imgWrench = XImage.FromFile(StringTable.GetString508());
            XImage imgBikeAndCar = XImage.FromFile(StringTable.GetString509());
            XImage imgTorqueGenerico = XImage.FromFile(Rel_difImgM2 == StringTable.GetString1() ? Rel_difImgBlanc : Rel_difImgM2);
            XImage imgTorqueGenerico2 = XImage.FromFile(Rel_difImgM2Rot == StringTable.GetString1() ? Rel_difImgBlanc : Rel_difImgM2Rot);

            double step = 20;
            float xFactor = (float)0.1;
            double imgLogoW = imgLogo.PointWidth;
            double imgLogoH = imgLogo.PointHeight;

            double imgGpsCoorX = 50;
            double imgGpsCoorY = 250;

            double[][] auxPointNOx = PointsNOx.ToArray();

            XPen pen = new XPen(XColors.DarkGreen, 2);
            XFont fontTrue = new XFont(StringTable.GetString1215(), 14);
            XFont fontMini = new XFont(StringTable.GetString1215(), 10);
            XFont fontTini = new XFont(StringTable.GetString1133(), 30);

            gfx.DrawRectangle(pen, 10, 10, 575, 820);

            XRect box1 = new XRect(0, 0, imgLogoW, imgLogoH);
            gfx.DrawImage(imgLogo, box1);

            XRect box4 = new XRect(270, 110, imgBikeAndCar.PointWidth / 4, imgBikeAndCar.PointHeight / 4);
            gfx.DrawImage(imgBikeAndCar, box4);

            XRect box5 = new XRect(470, 720, imgWrench.PointWidth / 2, imgWrench.PointHeight / 2);
            gfx.DrawImage(imgWrench, box5);

            gfx.DrawString(StringTable.GetString1332(), fontTini, XBrushes.Black,
140, 100);

            gfx.DrawString(StringTable.GetString1331(), fontTrue, XBrushes.Black,
70, 200);

            XRect box3_5 = new XRect(50, 220, imgTorqueGenerico.PointWidth, imgTorqueGenerico.PointHeight);

            gfx.DrawImage(imgTorqueGenerico, box3_5);

            gfx.DrawString(StringTable.GetString1329(), fontTrue, XBrushes.Black,
70, 480);

            XRect box3_6 = new XRect(50, 500, imgTorqueGenerico2.PointWidth, imgTorqueGenerico2.PointHeight);

            gfx.DrawImage(imgTorqueGenerico2, box3_6);

            if (Rel_difImgM1 == StringTable.GetString1())
            {
                document.AddPage();
            }

            document.Save(laudoNameAtDesk);
            imgTorqueGenerico = null;
            imgTorqueGenerico2 = null;
        }
        /// <summary>
        /// Same drawing for the M3 pair, with title GetString1333, on Pages[3]. The extra-page test
        /// looks at Rel_difImgM1.
        /// </summary>
        private void LaudoTorqueGenerico_5(string laudoNameAtDesk)
        {
            PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(laudoNameAtDesk, PdfDocumentOpenMode.Modify);
            document.AddPage();
            PdfPage currPage = document.Pages[3];

            XGraphics gfx = XGraphics.FromPdfPage(currPage);
            XImage imgLogo = XImage.FromFile(StringTable.GetString507());
            XImage imgWrench = XImage.FromFile(StringTable.GetString508());
            XImage imgBikeAndCar = XImage.FromFile(StringTable.GetString509());
            XImage imgTorqueGenerico = XImage.FromFile(Rel_difImgM3 == StringTable.GetString1() ? Rel_difImgBlanc : Rel_difImgM3);
            XImage imgTorqueGenerico2 = XImage.FromFile(Rel_difImgM3Rot == StringTable.GetString1() ? Rel_difImgBlanc : Rel_difImgM3Rot);

            double step = 20;
            float xFactor = (float)0.1;
            double imgLogoW = imgLogo.PointWidth;
            double imgLogoH = imgLogo.PointHeight;

            double imgGpsCoorX = 50;
            double imgGpsCoorY = 250;

            double[][] auxPointNOx = PointsNOx.ToArray();

            XPen pen = new XPen(XColors.DarkGreen, 2);
            XFont fontTrue = new XFont(StringTable.GetString1215(), 14);
            XFont fontMini = new XFont(StringTable.GetString1215(), 10);
            XFont fontTini = new XFont(StringTable.GetString1133(), 30);

            gfx.DrawRectangle(pen, 10, 10, 575, 820);

            XRect box1 = new XRect(0, 0, imgLogoW, imgLogoH);
            gfx.DrawImage(imgLogo, box1);

            XRect box4 = new XRect(270, 110, imgBikeAndCar.PointWidth / 4, imgBikeAndCar.PointHeight / 4);
            gfx.DrawImage(imgBikeAndCar, box4);

            XRect box5 = new XRect(470, 720, imgWrench.PointWidth / 2, imgWrench.PointHeight / 2);
            gfx.DrawImage(imgWrench, box5);

            gfx.DrawString(StringTable.GetString1333(), fontTini, XBrushes.Black,
140, 100);

            gfx.DrawString(StringTable.GetString1331(), fontTrue, XBrushes.Black,
70, 200);

            XRect box3_5 = new XRect(50, 220, imgTorqueGenerico.PointWidth, imgTorqueGenerico.PointHeight);

            gfx.DrawImage(imgTorqueGenerico, box3_5);

            gfx.DrawString(StringTable.GetString1329(), fontTrue, XBrushes.Black,
70, 480);

            XRect box3_6 = new XRect(50, 500, imgTorqueGenerico2.PointWidth, imgTorqueGenerico2.PointHeight);

            gfx.DrawImage(imgTorqueGenerico2, box3_6);

            if (Rel_difImgM1 == StringTable.GetString1())
            {
                document.AddPage();
            }

            document.Save(laudoNameAtDesk);
            imgTorqueGenerico = null;
            imgTorqueGenerico2 = null;
        }
        /// <summary>
        /// Same drawing for the M4 pair, with title GetString1334, on Pages[4]. The extra-page test
        /// looks at Rel_difImgM1.
        /// </summary>
        private void LaudoTorqueGenerico_6(string laudoNameAtDesk)
        {
            PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(laudoNameAtDesk, PdfDocumentOpenMode.Modify);
            document.AddPage();
            PdfPage currPage = document.Pages[4];

            XGraphics gfx = XGraphics.FromPdfPage(currPage);
            XImage imgLogo = XImage.FromFile(StringTable.GetString507());
            XImage imgWrench = XImage.FromFile(StringTable.GetString508());
            XImage imgBikeAndCar = XImage.FromFile(StringTable.GetString509());
            XImage imgTorqueGenerico = XImage.FromFile(Rel_difImgM4 == StringTable.GetString1() ? Rel_difImgBlanc : Rel_difImgM4);
            XImage imgTorqueGenerico2 = XImage.FromFile(Rel_difImgM4Rot == StringTable.GetString1() ? Rel_difImgBlanc : Rel_difImgM4Rot);

            double step = 20;
            float xFactor = (float)0.1;
            double imgLogoW = imgLogo.PointWidth;
            double imgLogoH = imgLogo.PointHeight;

            double imgGpsCoorX = 50;
            double imgGpsCoorY = 250;

            double[][] auxPointNOx = PointsNOx.ToArray();

            XPen pen = new XPen(XColors.DarkGreen, 2);
            XFont fontTrue = new XFont(StringTable.GetString1215(), 14);
            XFont fontMini = new XFont(StringTable.GetString1215(), 10);
            XFont fontTini = new XFont(StringTable.GetString1133(), 30);

            gfx.DrawRectangle(pen, 10, 10, 575, 820);

            XRect box1 = new XRect(0, 0, imgLogoW, imgLogoH);
            gfx.DrawImage(imgLogo, box1);

            XRect box4 = new XRect(270, 110, imgBikeAndCar.PointWidth / 4, imgBikeAndCar.PointHeight / 4);
            gfx.DrawImage(imgBikeAndCar, box4);

            XRect box5 = new XRect(470, 720, imgWrench.PointWidth / 2, imgWrench.PointHeight / 2);
            gfx.DrawImage(imgWrench, box5);

            gfx.DrawString(StringTable.GetString1334(), fontTini, XBrushes.Black,
140, 100);

            gfx.DrawString(StringTable.GetString1331(), fontTrue, XBrushes.Black,
70, 200);

            XRect box3_5 = new XRect(50, 220, imgTorqueGenerico.PointWidth, imgTorqueGenerico.PointHeight);

            gfx.DrawImage(imgTorqueGenerico, box3_5);

            gfx.DrawString(StringTable.GetString1329(), fontTrue, XBrushes.Black,
70, 480);

            XRect box3_6 = new XRect(50, 500, imgTorqueGenerico2.PointWidth, imgTorqueGenerico2.PointHeight);

            gfx.DrawImage(imgTorqueGenerico2, box3_6);

            if (Rel_difImgM1 == StringTable.GetString1())
            {
                document.AddPage();
            }

            document.Save(laudoNameAtDesk);
            imgTorqueGenerico = null;
            imgTorqueGenerico2 = null;
        }
        /// <summary>
        /// Same drawing for the M5 pair, with title GetString1335, on Pages[5]. This is the last
        /// page step of LaudoTorqueGenerico. The extra-page test looks at Rel_difImgM1.
        /// </summary>
        private void LaudoTorqueGenerico_7(string laudoNameAtDesk)
        {
            PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(laudoNameAtDesk, PdfDocumentOpenMode.Modify);
            document.AddPage();
            PdfPage currPage = document.Pages[5];

            XGraphics gfx = XGraphics.FromPdfPage(currPage);
            XImage imgLogo = XImage.FromFile(StringTable.GetString507());
            XImage imgWrench = XImage.FromFile(StringTable.GetString508());
            XImage imgBikeAndCar = XImage.FromFile(StringTable.GetString509());
            XImage imgTorqueGenerico = XImage.FromFile(Rel_difImgM5 == StringTable.GetString1() ? Rel_difImgBlanc : Rel_difImgM5);
            XImage imgTorqueGenerico2 = XImage.FromFile(Rel_difImgM5Rot == StringTable.GetString1() ? Rel_difImgBlanc : Rel_difImgM5Rot);

            double step = 20;
            float xFactor = (float)0.1;
            double imgLogoW = imgLogo.PointWidth;
            double imgLogoH = imgLogo.PointHeight;

            double imgGpsCoorX = 50;
            double imgGpsCoorY = 250;

            double[][] auxPointNOx = PointsNOx.ToArray();

            XPen pen = new XPen(XColors.DarkGreen, 2);
            XFont fontTrue = new XFont(StringTable.GetString1215(), 14);
            XFont fontMini = new XFont(StringTable.GetString1215(), 10);
            XFont fontTini = new XFont(StringTable.GetString1133(), 30);

            gfx.DrawRectangle(pen, 10, 10, 575, 820);

            XRect box1 = new XRect(0, 0, imgLogoW, imgLogoH);
            gfx.DrawImage(imgLogo, box1);

            XRect box4 = new XRect(270, 110, imgBikeAndCar.PointWidth / 4, imgBikeAndCar.PointHeight / 4);
            gfx.DrawImage(imgBikeAndCar, box4);

            XRect box5 = new XRect(470, 720, imgWrench.PointWidth / 2, imgWrench.PointHeight / 2);
            gfx.DrawImage(imgWrench, box5);

            gfx.DrawString(StringTable.GetString1335(), fontTini, XBrushes.Black,
140, 100);

            gfx.DrawString(StringTable.GetString1331(), fontTrue, XBrushes.Black,
70, 200);

            XRect box3_5 = new XRect(50, 220, imgTorqueGenerico.PointWidth, imgTorqueGenerico.PointHeight);

            gfx.DrawImage(imgTorqueGenerico, box3_5);

            gfx.DrawString(StringTable.GetString1329(), fontTrue, XBrushes.Black,
70, 480);

            XRect box3_6 = new XRect(50, 500, imgTorqueGenerico2.PointWidth, imgTorqueGenerico2.PointHeight);

            gfx.DrawImage(imgTorqueGenerico2, box3_6);

            if (Rel_difImgM1 == StringTable.GetString1())
            {
                document.AddPage();
            }

            document.Save(laudoNameAtDesk);
            imgTorqueGenerico = null;
            imgTorqueGenerico2 = null;
        }
    }
}
