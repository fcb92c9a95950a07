/*
 * Supplies the Portuguese texts for the abstract AllTexts catalogue. Each override takes no
 * arguments and returns one StringTable entry, so code written against AllTexts gets these strings
 * when it is given a PortugueseTexts instance. The class keeps no state of its own and has no
 * call-order rules: every call goes back to StringTable. Entries are read through three accessor
 * families (LoadString…, GetString… and GetCachedText…). Several methods return the very same
 * entry, so editing that entry changes every message that reads it. A few methods join two entries
 * with Environment.NewLine to build a two-line message.
 */
using ELTERIX;
using App.Strings;

namespace Core
{
    /// <summary>
    /// The class is not marked public, so it is visible only inside its own assembly. Because it is
    /// not abstract, the compiler demands an override here for each abstract member of AllTexts, so
    /// adding a text to AllTexts means adding its Portuguese entry here before the build succeeds.
    /// </summary>
    class PortugueseTexts : AllTexts
    {
        public override string AddLog()
        {
            return StringTable.LoadString2311();
        }

        public override string AvisoCausasSondaNaoCalibrada()
        {
            return StringTable.LoadString2312();
        }

        /// <summary>
        /// The three connection notices are three consecutive single entries, not one string joined
        /// with Environment.NewLine like FinalizarEmTeste, so each can be shown or changed on its
        /// own.
        /// </summary>
        public override string AvisoConectarConfira00()
        {
            return StringTable.LoadString2313();
        }

        public override string AvisoConectarConfira01()
        {
            return StringTable.LoadString2314();
        }

        public override string AvisoConectarConfira02()
        {
            return StringTable.LoadString2315();
        }

        /// <summary>
        /// Returns the same GetString185 entry as Desconectar further down, so the notice and the
        /// button caption are one text; changing the entry changes both.
        /// </summary>
        public override string AvisoDesconectar()
        {
            return StringTable.GetString185();
        }

        public override string AvisoDesejaAlterarValor()
        {
            return StringTable.LoadString2316();
        }

        /// <summary>
        /// Returns a fixed question with no parameters; whatever operation is being repeated is not
        /// named in the text itself.
        /// </summary>
        public override string AvisoDesejaRepetirAOperacao()
        {
            return StringTable.LoadString2317();
        }

        /// <summary>
        /// Same entry as AvisoNaoDesligueoELTERIX, so the two notices read identically.
        /// </summary>
        public override string AvisoDesligueELTERIX()
        {
            return StringTable.LoadString2318();
        }

        public override string AvisoELTERIXNaoEncontrado()
        {
            return StringTable.LoadString2319();
        }

        public override string AvisoEncerrandoTeste()
        {
            return StringTable.LoadString2320();
        }

        public override string AvisoErroComunicacao()
        {
            return StringTable.LoadString2321();
        }

        public override string AvisoErroSalvar()
        {
            return StringTable.LoadString2322();
        }

        public override string AvisoErroSalvarLog()
        {
            return StringTable.LoadString2323();
        }

        public override string AvisoExitEmissoes()
        {
            return StringTable.GetString312();
        }

        public override string AvisoFechar()
        {
            return StringTable.LoadString2180();
        }

        public override string AvisoFinalizeoTesteSair()
        {
            return StringTable.LoadString2324();
        }

        public override string AvisoIniciarTesteParametrosFora()
        {
            return StringTable.LoadString2325();
        }

        /// <summary>
        /// Like every override here, this takes no arguments, so the returned text is fixed; any
        /// name or number that goes with it has to be combined outside this method.
        /// </summary>
        public override string AvisoInsiraNomeNumColeta()
        {
            return StringTable.LoadString2326();
        }

        public override string AvisoInsiraNumColeta()
        {
            return StringTable.LoadString2327();
        }

        public override string AvisoInsiraValorNovo()
        {
            return StringTable.LoadString2328();
        }

        public override string AvisoLigueoElterixNovamente()
        {
            return StringTable.LoadString2329();
        }

        public override string AvisoLogSalvo()
        {
            return StringTable.LoadString2330();
        }

        public override string AvisoMapaTorqueComparativo()
        {
            return StringTable.LoadString2331();
        }

        public override string AvisoMudarPortaUSB()
        {
            return StringTable.LoadString2332();
        }

        /// <summary>
        /// Same entry as AvisoDesligueELTERIX.
        /// </summary>
        public override string AvisoNaoDesligueoELTERIX()
        {
            return StringTable.LoadString2318();
        }

        public override string AvisoQuerSalvarRelatorio()
        {
            return StringTable.LoadString2333();
        }

        public override string AvisoQuerTesteSemSondaCalibrada()
        {
            return StringTable.LoadString2334();
        }

        /// <summary>
        /// Returns the same LoadString2335 entry as GerandoRelatorio, so the progress notice and
        /// that label always read alike.
        /// </summary>
        public override string AvisoRelatorioSendoGerado()
        {
            return StringTable.LoadString2335();
        }

        /// <summary>
        /// Returns the same GetString782 entry as StatusTesteInterrompido, so the failure notice
        /// for an interrupted test and the interrupted status read alike.
        /// </summary>
        public override string AvisoReprovadoInterrompido()
        {
            return StringTable.GetString782();
        }

        /// <summary>
        /// Unlike its interrupted counterpart, this entry (GetString781) is not reused by any other
        /// method in this class.
        /// </summary>
        public override string AvisoReprovadoParametrosFora()
        {
            return StringTable.GetString781();
        }

        /// <summary>
        /// Takes no count, so the returned text is fixed; the actual number of remaining seconds
        /// has to be put next to it by the caller.
        /// </summary>
        public override string AvisoSegundosRestantes()
        {
            return StringTable.LoadString2336();
        }

        public override string AvisoSondaNaoCalibrada()
        {
            return StringTable.LoadString2337();
        }

        public override string AvisoSondaVerificada()
        {
            return StringTable.LoadString2338();
        }

        public override string AvisoTesteEncerrado()
        {
            return StringTable.LoadString2339();
        }

        public override string AvisoTesteNaoAprovavel()
        {
            return StringTable.LoadString2340();
        }

        public override string AvisoTesteSeraResetado()
        {
            return StringTable.LoadString2341();
        }

        public override string AvisoTorqueMaxRegistrado()
        {
            return StringTable.LoadString2342();
        }

        public override string AvisoVazaoDescarga()
        {
            return StringTable.LoadString2343();
        }

        public override string AvisoVolMotorRegistrado()
        {
            return StringTable.LoadString2344();
        }

        public override string BtnIniciarFinalizandoTeste()
        {
            return StringTable.LoadString2345();
        }

        public override string BtnIniciarTeste()
        {
            return StringTable.GetString484();
        }

        public override string CadastroCaminhao()
        {
            return StringTable.GetString169();
        }

        /// <summary>
        /// GetString13 is also the entry AddData uses as its cancel-button caption, so both places
        /// show the same word.
        /// </summary>
        public override string Cancelar()
        {
            return StringTable.GetString13();
        }

        public override string CargaMotor()
        {
            return StringTable.LoadString2346();
        }

        public override string CeKgKWh()
        {
            return StringTable.LoadString2347();
        }

        public override string Chassi()
        {
            return StringTable.LoadString2348();
        }

        public override string Conectar()
        {
            return StringTable.GetString187();
        }

        /// <summary>
        /// Same entry as AvisoDesconectar.
        /// </summary>
        public override string Desconectar()
        {
            return StringTable.GetString185();
        }

        public override string DesejaSalvarTeste()
        {
            return StringTable.LoadString2349();
        }

        public override string DesejaUsaroTesteAnterior()
        {
            return StringTable.LoadString2350();
        }

        public override string EficEnergKWHKg()
        {
            return StringTable.LoadString2351();
        }

        /// <summary>
        /// Joins two entries with Environment.NewLine, which is "\r\n" on Windows, so the result is
        /// two lines. A control or message that shows it must allow for the line break, and any
        /// length or equality check sees both parts plus the separator.
        /// </summary>
        public override string FinalizarEmTeste()
        {
            return StringTable.LoadString2352() + System.Environment.NewLine + StringTable.LoadString2353();
        }

        public override string FinalizarFim()
        {
            return StringTable.LoadString2354();
        }

        /// <summary>
        /// Same entry as AvisoRelatorioSendoGerado.
        /// </summary>
        public override string GerandoRelatorio()
        {
            return StringTable.LoadString2335();
        }

        public override string IDSondaCalibrada()
        {
            return StringTable.LoadString2355();
        }

        public override string IDSondaOperacao()
        {
            return StringTable.LoadString2356();
        }

        public override string Iniciar()
        {
            return StringTable.GetString160();
        }

        /// <summary>
        /// Also a two-line message: LoadString2357 and LoadString2358 joined with the platform
        /// newline.
        /// </summary>
        public override string IniciarForaDosParametros()
        {
            return StringTable.LoadString2357() + System.Environment.NewLine + StringTable.LoadString2358();
        }

        public override string LabelSensorCalibrado()
        {
            return StringTable.LoadString2359();
        }

        /// <summary>
        /// Builds exactly the same two-line text as LabelSensorNaoEncontrado, from LoadString2360
        /// and LoadString2361, so a label showing either one cannot tell an invalid sensor from a
        /// missing one by its text alone.
        /// </summary>
        public override string LabelSensorInvalido()
        {
            return StringTable.LoadString2360() + System.Environment.NewLine + StringTable.LoadString2361();
        }

        /// <summary>
        /// Identical to LabelSensorInvalido.
        /// </summary>
        public override string LabelSensorNaoEncontrado()
        {
            return StringTable.LoadString2360() + System.Environment.NewLine + StringTable.LoadString2361();
        }

        public override string LabelSensorOperacao()
        {
            return StringTable.GetString402();
        }

        public override string LabelSensorValido()
        {
            return StringTable.LoadString2362();
        }

        public override string Lambda()
        {
            return StringTable.GetString416();
        }

        public override string LaudoAprovacao()
        {
            return StringTable.LoadString2363();
        }

        /// <summary>
        /// Shares LoadString2364 with StatusTesteAprovado, so the approved wording in the report
        /// matches the approved test status.
        /// </summary>
        public override string LaudoAprovado()
        {
            return StringTable.LoadString2364();
        }

        public override string LaudoCargaMotor()
        {
            return StringTable.LoadString2365();
        }

        public override string LaudoChassi()
        {
            return StringTable.LoadString2366();
        }

        public override string LaudoConclusao()
        {
            return StringTable.LoadString2367();
        }

        public override string LaudoDadosVistoriador()
        {
            return StringTable.LoadString2368();
        }

        public override string LaudoData()
        {
            return StringTable.LoadString2369();
        }

        public override string LaudoEmissTitulo()
        {
            return StringTable.LoadString2370();
        }

        public override string LaudoFim()
        {
            return StringTable.LoadString2371();
        }

        public override string LaudoIdentificacaoOBD()
        {
            return StringTable.LoadString2372();
        }

        public override string LaudoIDSondaOperacao()
        {
            return StringTable.LoadString2373();
        }

        public override string LaudoIDSondaRegistrada()
        {
            return StringTable.LoadString2374();
        }

        public override string LaudoInfoVeic()
        {
            return StringTable.LoadString2375();
        }

        public override string LaudoInicio()
        {
            return StringTable.LoadString2376();
        }

        public override string LaudoLeitViaOBDVeic()
        {
            return StringTable.LoadString2377();
        }

        public override string LaudoMarca()
        {
            return StringTable.GetString109();
        }

        public override string LaudoMediaObtia()
        {
            return StringTable.LoadString2378();
        }

        public override string LaudoModelo()
        {
            return StringTable.LoadString2379();
        }

        public override string LaudoNOxgKWh()
        {
            return StringTable.GetString1227();
        }

        public override string LaudoNOxMedidasInvalidas()
        {
            return StringTable.LoadString2380();
        }

        public override string LaudoOrdemServico()
        {
            return StringTable.LoadString2381();
        }

        public override string LaudoParametros()
        {
            return StringTable.LoadString2382();
        }

        public override string LaudoPlaca()
        {
            return StringTable.GetString1301();
        }

        public override string LaudoPonto()
        {
            return StringTable.LoadString2383();
        }

        public override string LaudoPontoEsperado()
        {
            return StringTable.LoadString2384();
        }

        public override string LaudoPontoLido()
        {
            return StringTable.LoadString2385();
        }

        /// <summary>
        /// Shares LoadString2386 with StatusTesteReprovado, so the failed wording in the report
        /// matches the failed test status.
        /// </summary>
        public override string LaudoReprovado()
        {
            return StringTable.LoadString2386();
        }

        public override string LaudoRotacaoRPM()
        {
            return StringTable.LoadString2387();
        }

        public override string LaudoSerial()
        {
            return StringTable.LoadString2388();
        }

        public override string LaudoTorqueMax()
        {
            return StringTable.LoadString2389();
        }

        public override string LaudotxtMenorIgual4gkwh()
        {
            return StringTable.LoadString2390();
        }

        public override string LaudotxtValMaxLeitNOXAprov()
        {
            return StringTable.LoadString2391();
        }

        public override string LaudoValoresEsperados()
        {
            return StringTable.LoadString2392();
        }

        public override string LaudoVersSoftPc()
        {
            return StringTable.LoadString2393();
        }

        public override string LaudoVistoriadorNome()
        {
            return StringTable.LoadString2394();
        }

        public override string LaudoVistoriadorResponsavel()
        {
            return StringTable.LoadString2395();
        }

        public override string LiqArref()
        {
            return StringTable.LoadString2396();
        }

        public override string LogDisplayCarga()
        {
            return StringTable.LoadString2397();
        }

        public override string LogDisplayStatus()
        {
            return StringTable.LoadString2398();
        }

        public override string LogDisplayTempGasesEsc()
        {
            return StringTable.LoadString2399();
        }

        public override string LogDisplayTempLiqArref()
        {
            return StringTable.LoadString2400();
        }

        public override string Marca()
        {
            return StringTable.GetString482();
        }

        public override string Modelo()
        {
            return StringTable.GetString481();
        }

        public override string NOxDepois()
        {
            return StringTable.LoadString2401();
        }

        public override string O2Depois()
        {
            return StringTable.LoadString2402();
        }

        /// <summary>
        /// GetString11 is also AddData's confirm-button caption.
        /// </summary>
        public override string OK()
        {
            return StringTable.GetString11();
        }

        public override string Placa()
        {
            return StringTable.LoadString2403();
        }

        public override string PosPedal()
        {
            return StringTable.LoadString2404();
        }

        public override string PressTurbo()
        {
            return StringTable.LoadString2199();
        }

        public override string RelGerado()
        {
            return StringTable.LoadString2405();
        }

        public override string ResponsavelVistoria()
        {
            return StringTable.LoadString2406();
        }

        public override string Rotacao()
        {
            return StringTable.LoadString2074();
        }

        public override string SerialELTERIX()
        {
            return StringTable.LoadString2407();
        }

        public override string SondaNaoCalibrada()
        {
            return StringTable.LoadString2408();
        }

        public override string StatusTesteAbaixoNecessario()
        {
            return StringTable.LoadString2409();
        }

        /// <summary>
        /// Same entry as LaudoAprovado.
        /// </summary>
        public override string StatusTesteAprovado()
        {
            return StringTable.LoadString2364();
        }

        public override string StatusTesteEmCondicoes()
        {
            return StringTable.LoadString2410();
        }

        public override string StatusTesteEmTeste()
        {
            return StringTable.LoadString2411();
        }

        public override string StatusTesteForaCondicoes()
        {
            return StringTable.LoadString2412();
        }

        /// <summary>
        /// Same entry as AvisoReprovadoInterrompido.
        /// </summary>
        public override string StatusTesteInterrompido()
        {
            return StringTable.GetString782();
        }

        public override string StatusTesteNaoIniciado()
        {
            return StringTable.GetString451();
        }

        /// <summary>
        /// Same entry as LaudoReprovado.
        /// </summary>
        public override string StatusTesteReprovado()
        {
            return StringTable.LoadString2386();
        }

        public override string StatusTesteSaiuDasCondicoes()
        {
            return StringTable.LoadString2413();
        }

        public override string StatusTesteTxt()
        {
            return StringTable.LoadString2414();
        }

        public override string TempExaustor1()
        {
            return StringTable.LoadString2415();
        }

        public override string TempExaustor2()
        {
            return StringTable.LoadString2416();
        }

        public override string TesteFinalizado()
        {
            return StringTable.LoadString2417();
        }

        public override string Torque()
        {
            return StringTable.GetString260();
        }

        public override string TorqueAtual()
        {
            return StringTable.GetString372();
        }

        public override string TorqueMax()
        {
            return StringTable.LoadString2418();
        }

        /// <summary>
        /// This and the two methods after it read through GetCachedText accessors rather than
        /// LoadString or GetString. The class adds no caching of its own and calls through on every
        /// request.
        /// </summary>
        public override string ValorEsperado()
        {
            return StringTable.GetCachedText2419();
        }

        public override string ValorLido()
        {
            return StringTable.GetCachedText2420();
        }

        public override string VazaoDescarga()
        {
            return StringTable.GetCachedText2421();
        }
    }
}
