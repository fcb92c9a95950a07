/*
 * Declares the full set of user-facing texts as parameterless abstract methods, grouped by the
 * screens, panels and report sections named in the section comments. A language is supplied by a
 * concrete subclass such as PortugueseTexts, which must override every method. Code that holds an
 * AllTexts reference reads its texts through it without knowing which language is behind it.
 * Because no method takes arguments, each text is fixed for a language, and any figures shown with
 * it are combined elsewhere. Adding a method here forces an override in every concrete subclass
 * before the project compiles.
 */
namespace ELTERIX
{
    public abstract class AllTexts
    {
        /*PcComunicacao.cs*/
        public abstract string Iniciar();

        /// <summary>
        /// In the Portuguese set this is two entries joined by Environment.NewLine, unlike most
        /// texts, which are a single line.
        /// </summary>
        public abstract string FinalizarEmTeste();

        public abstract string FinalizarFim();

        public abstract string Conectar();

        /// <summary>
        /// Desconectar and AvisoDesconectar return the same entry in the Portuguese set.
        /// </summary>
        public abstract string Desconectar();

        /// <summary>
        /// In the Portuguese set this is the same entry as AddData's cancel-button caption.
        /// </summary>
        public abstract string Cancelar();


        /*Cadastro Caminhao*/
        public abstract string CadastroCaminhao();

        public abstract string Rotacao();

        public abstract string Torque();

        public abstract string TorqueMax();

        /// <summary>
        /// ValorLido, ValorEsperado and VazaoDescarga are the texts the Portuguese set reads
        /// through GetCachedText accessors.
        /// </summary>
        public abstract string ValorLido();

        public abstract string ValorEsperado();

        /*ReadObserver.cs*/
        public abstract string LiqArref();

        public abstract string TorqueAtual();

        public abstract string TempExaustor1();

        public abstract string TempExaustor2();

        public abstract string CeKgKWh();

        public abstract string NOxDepois();

        public abstract string O2Depois();

        public abstract string CargaMotor();

        public abstract string VazaoDescarga();

        public abstract string Lambda();

        public abstract string EficEnergKWHKg();

        public abstract string PressTurbo();

        public abstract string PosPedal();

        public abstract string AvisoVazaoDescarga();

        /*Preenchimento de itens no painel*/

        public abstract string ResponsavelVistoria();

        public abstract string Chassi();

        public abstract string Placa();

        public abstract string SerialELTERIX();

        public abstract string Marca();

        public abstract string Modelo();

        //CONTROLE

        public abstract string AvisoExitEmissoes();

        /*Logica do Controle*/

        public abstract string LabelSensorCalibrado();

        public abstract string LabelSensorOperacao();

        /// <summary>
        /// LabelSensorNaoEncontrado and LabelSensorInvalido produce identical two-line text in the
        /// Portuguese set, so a display cannot tell these two states apart by text alone.
        /// </summary>
        public abstract string LabelSensorNaoEncontrado();

        public abstract string LabelSensorInvalido();

        public abstract string LabelSensorValido();

        /*Laudo*/

        public abstract string LaudoNOxMedidasInvalidas();

        public abstract string AddLog();

        /*Logica do Controle*/

        public abstract string AvisoConectarConfira00();
        public abstract string AvisoConectarConfira01();
        public abstract string AvisoConectarConfira02();

        public abstract string AvisoDesconectar();

        /// <summary>
        /// In the Portuguese set this returns the same entry as AvisoDesligueELTERIX.
        /// </summary>
        public abstract string AvisoNaoDesligueoELTERIX();

        public abstract string AvisoELTERIXNaoEncontrado();

        public abstract string AvisoDesligueELTERIX();

        public abstract string AvisoMudarPortaUSB();

        public abstract string AvisoLigueoElterixNovamente();

        public abstract string AvisoErroSalvarLog();

        public abstract string AvisoLogSalvo();

        public abstract string AvisoFechar();

        public abstract string AvisoErroSalvar();

        public abstract string AvisoQuerSalvarRelatorio();

        public abstract string AvisoInsiraNumColeta();

        public abstract string AvisoReprovadoInterrompido();

        public abstract string AvisoReprovadoParametrosFora();

        /// <summary>
        /// Has no parameter, so the number of seconds is not part of the returned text.
        /// </summary>
        public abstract string AvisoSegundosRestantes();

        //STRINGS TIPO TEMPLATE
        public abstract string AvisoInsiraNomeNumColeta();
        /// <summary>
        /// Like every method here, this returns a finished string; nothing in this contract fills
        /// values into it.
        /// </summary>
        public abstract string AvisoErroComunicacao();
        /// <summary>
        /// In the Portuguese set this shares its entry with GerandoRelatorio.
        /// </summary>
        public abstract string AvisoRelatorioSendoGerado();
        

        public abstract string AvisoIniciarTesteParametrosFora();

        public abstract string AvisoFinalizeoTesteSair();

        public abstract string AvisoTesteSeraResetado();

        /*Add data form*/

        public abstract string AvisoInsiraValorNovo();
        public abstract string AvisoDesejaAlterarValor();

        /*PainelControle*/

        public abstract string AvisoTorqueMaxRegistrado();

        public abstract string AvisoVolMotorRegistrado();

        public abstract string AvisoMapaTorqueComparativo();

        public abstract string AvisoDesejaRepetirAOperacao();

        public abstract string AvisoSondaNaoCalibrada();

        public abstract string AvisoTesteNaoAprovavel();

        public abstract string AvisoQuerTesteSemSondaCalibrada();

        public abstract string AvisoCausasSondaNaoCalibrada();

        public abstract string AvisoSondaVerificada();

        public abstract string AvisoEncerrandoTeste();

        public abstract string AvisoTesteEncerrado();

        /*PainelControle*/

        public abstract string IDSondaCalibrada();

        public abstract string IDSondaOperacao();

        public abstract string DesejaUsaroTesteAnterior();

        public abstract string DesejaSalvarTeste();

        public abstract string BtnIniciarTeste();

        public abstract string BtnIniciarFinalizandoTeste();

        /*Laudo*/

        public abstract string LaudoEmissTitulo();

        public abstract string LaudoInfoVeic();

        //Labels Laudo
        public abstract string LaudoPlaca();
        public abstract string LaudoChassi();
        public abstract string LaudoMarca();
        public abstract string LaudoModelo();

        public abstract string LaudoRotacaoRPM();

        public abstract string LaudoCargaMotor();

        public abstract string LaudoNOxgKWh();

        public abstract string LaudoParametros();

        public abstract string LaudoMediaObtia();

        public abstract string LaudoValoresEsperados();

        public abstract string LaudoAprovacao();

        /// <summary>
        /// In the Portuguese set this is a two-line text joined with Environment.NewLine.
        /// </summary>
        public abstract string IniciarForaDosParametros();

        public abstract string LaudoDadosVistoriador();

        public abstract string LaudoVistoriadorNome();

        public abstract string LaudoSerial();

        public abstract string LaudoData();

        public abstract string LaudoInicio();

        public abstract string LaudoFim();

        public abstract string LaudoConclusao();

        /// <summary>
        /// In the Portuguese set, LaudoAprovado and LaudoReprovado share their entries with
        /// StatusTesteAprovado and StatusTesteReprovado.
        /// </summary>
        public abstract string LaudoAprovado();

        public abstract string LaudoReprovado();

        public abstract string LaudoVistoriadorResponsavel();

        /*CONTROLE.cs*/

        public abstract string LogDisplayTempLiqArref();

        public abstract string LogDisplayTempGasesEsc();

        public abstract string LogDisplayCarga();

        public abstract string LogDisplayStatus();

        public abstract string LaudoTorqueMax();

        public abstract string LaudoPonto();

        public abstract string LaudoPontoLido();

        public abstract string LaudoPontoEsperado();

        public abstract string GerandoRelatorio();

        public abstract string RelGerado();

        public abstract string TesteFinalizado();

        public abstract string StatusTesteTxt();

        public abstract string StatusTesteNaoIniciado();

        public abstract string StatusTesteEmTeste();

        public abstract string StatusTesteReprovado();

        public abstract string StatusTesteAprovado();

        public abstract string StatusTesteSaiuDasCondicoes();

        /// <summary>
        /// In the Portuguese set this shares its entry with AvisoReprovadoInterrompido.
        /// </summary>
        public abstract string StatusTesteInterrompido();

        public abstract string StatusTesteAbaixoNecessario();

        public abstract string StatusTesteEmCondicoes();

        public abstract string StatusTesteForaCondicoes();

        /*Status da sonda*/
        public abstract string SondaNaoCalibrada();

        /// <summary>
        /// In the Portuguese set this is the same entry as AddData's confirm-button caption.
        /// </summary>
        public abstract string OK();

        public abstract string LaudoIDSondaRegistrada();

        public abstract string LaudoIDSondaOperacao();

        public abstract string LaudoVersSoftPc();

        public abstract string LaudoOrdemServico();

        public abstract string LaudoIdentificacaoOBD();

        //MEDIDAS
        public abstract string LaudotxtMenorIgual4gkwh();

        /// <summary>
        /// The last report texts in the contract; as with every member, each language subclass must
        /// supply them.
        /// </summary>
        public abstract string LaudotxtValMaxLeitNOXAprov();
        public abstract string LaudoLeitViaOBDVeic();
    }
}
