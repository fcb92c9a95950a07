/*
 * Finds a serial port that answers a probe, then uses a port to send one command and turn the
 * reply into a text summary. openPort steps through the names from SerialPort.GetPortNames. For
 * each name it configures the shared sp field, opens it, writes mens, waits 1500 ms and closes it,
 * and it stops once the accumulated rec contains tag. ApplyPortSettings copies the found port's
 * settings onto a caller's SerialPort. ReadResponse, ReadTruckMessage and ReadKeyValue put the
 * caller's port into sp and set mens. Each then runs timerPadrao_Tick on a worker thread, which
 * opens the port, writes and sleeps while sp_DataReceived appends incoming text to rec, or bytes
 * to _buffer in binary mode. The caller spins until the worker ends, parses rec with one decoder
 * and closes the port. rec, mens, _buffer, Binary and sp are instance state shared by all of
 * these, so overlapping calls on one instance would mix their data.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;
using App.Strings;
using ELTERIX;

namespace Core
{
    class PortReader
    {
        #region Atributos
        /* Variaveis padroes da comunicacao serial */
        private SerialPort sp = new SerialPort();
        /// <summary>
        /// Parsed with int.Parse in ports_scan. If parsing fails, the exception is swallowed there,
        /// and the port keeps its earlier baud rate and every setting assigned after it.
        /// </summary>
        private String baudrate = StringTable.GetString127();
        /// <summary>
        /// Parsed with int.Parse in ports_scan, with the same swallowed-failure rule as baudrate.
        /// </summary>
        private String databits = StringTable.GetString128();
        private Parity paridade = System.IO.Ports.Parity.None;
        private StopBits stopbits = System.IO.Ports.StopBits.One;
        private Handshake fluxo = Handshake.None;
        /// <summary>
        /// Write buffer size in bytes, applied in ports_scan and copied out by ApplyPortSettings.
        /// </summary>
        private int wbs = 16384;
        /// <summary>
        /// All text received since the last reset. Each public read and openPort reset it,
        /// sp_DataReceived appends to it, and several decoders rewrite it in place.
        /// </summary>
        private String rec = StringTable.GetString1();
        /// <summary>
        /// openPort accepts a port once this substring appears anywhere in rec.
        /// </summary>
        private String tag = StringTable.GetString129();
        /// <summary>
        /// The text porta_setOut writes on every open. The read methods set it before starting
        /// their worker, and ReadTruckMessage sets it from a single character.
        /// </summary>
        private String mens = StringTable.GetString130();

        /// <summary>
        /// Filled by descobrirPorta and indexed by attempt in ports_scan.
        /// </summary>
        private string[] ports;
        /// <summary>
        /// Raw bytes gathered while Binary is true. Only ReadTruckMessage clears it, and only paraV
        /// reads it.
        /// </summary>
        private List<byte> _buffer = new List<byte>();
        /// <summary>
        /// Index into ports of the port being probed. openPort resets it to 0 and raises it after
        /// each port without a match.
        /// </summary>
        private int attempt = 0;
        /// <summary>
        /// Written by sp_DataReceived on the event thread and polled by openPort after each port's
        /// wait.
        /// </summary>
        private bool tagRecebida = false;

        /// <summary>
        /// Selects the byte path in sp_DataReceived. ReadTruckMessage sets it for 'V' and clears it
        /// before returning, so other reads use the text path.
        /// </summary>
        private bool Binary = false;
        #endregion

        #region Metodos
        /// <summary>
        /// Runs the full port scan and, on success, copies only the port name and line settings
        /// onto s; s itself is not opened. Returns false when the scan finds no port whose reply
        /// contained tag, and s is then left unchanged.
        /// </summary>
        public bool ApplyPortSettings(SerialPort s)
        {
            SerialPort ss = this.openPort();

            if (ss == null)
                return false;

            // ss is the instance's own sp field, already closed by openPort, so only its property
            // values are used here.
            s.PortName = ss.PortName;
            s.BaudRate = ss.BaudRate;
            s.Parity = ss.Parity;
            s.DataBits = ss.DataBits;
            s.StopBits = ss.StopBits;
            s.Handshake = ss.Handshake;
            s.WriteBufferSize = ss.WriteBufferSize;

            return true;
        }
        /// <summary>
        /// Sends the command set into mens below, waits 10 s for the reply, and decodes it with
        /// limpar only if the reply contains the marker checked in the loop. Otherwise the initial
        /// value of ret is returned.
        /// </summary>
        public string ReadResponse(SerialPort arg)
        {
            string ret = StringTable.GetString77();
            rec = StringTable.GetString1();
            sp = arg;
            bool concluido = false;
            bool continua = true;
            mens = StringTable.GetString78();

            /* Abrindo a porta */
            Thread processo = new Thread(delegate () { concluido = timerPadrao_Tick(10000); });
            // The worker opens the port, writes mens and sleeps 10000 ms. concluido turns true
            // only when that sleep ends, so the reply is never inspected earlier.
            processo.Start();

            // Spins without sleeping until the worker finishes, then runs at most one pass: it
            // breaks if the marker is missing, or decodes and ends the loop.
            while (continua)
            {
                if (!concluido)
                    continue;

                if (!rec.Contains(StringTable.GetString79()))
                    break;

                ret = limpar();
                continua = false;
            }

            // Runs on both exits of the loop, so the caller's port is closed and the handler
            // removed even when nothing usable came back.
            fecharPort();
            ret = ret.Replace(StringTable.GetString80(), StringTable.GetString81());

            return ret;
        }
        /// <summary>
        /// With rep_id left as '-', the truck's MsgLeituraID is both the command sent and the
        /// decoder chosen. Any other rep_id replaces it in both roles. Binary mode, however,
        /// follows MsgLeituraID only.
        /// </summary>
        public string ReadTruckMessage(SerialPort arg, Truck Caminhao, char rep_id = '-')
        {
            string ret = StringTable.GetString77();
            rec = StringTable.GetString1();
            _buffer.Clear();
            sp = arg;
            bool concluido = false;
            bool continua = true;

            // mens holds just one character here, so that single character is what porta_setOut
            // writes to the port.
            if (rep_id == '-') mens = Caminhao.MsgLeituraID.ToString(); else mens = rep_id.ToString();

            /* Caso o caminhao esteja off, pular direto pra resposta e gerar o SerialException. Assim ganha-se uns 50 segundos de execucao. */
            if (mens == StringTable.GetString82())
                return StringTable.GetString83();

            /*Tratamento especial para caminhões que respondem ultimamente em binario, ao invés do ASCII normal. */
            Binary = (Caminhao.MsgLeituraID == 'V');

            /* Abrindo a porta com Threading */
            Thread th = new Thread(delegate () { concluido = timerPadrao_Tick(30000); });
            // The 30000 ms wait is the longest of the read methods. All reply bytes must arrive
            // inside it, because decoding starts only after it ends.
            th.Start();

            while (continua)
            {
                if (!concluido)
                    continue;

                // Decoding goes ahead when the reply holds the marker, in binary mode (where the
                // text marker may never appear), or when mens is the special command compared
                // here. Otherwise ret keeps its initial value.
                if (!rec.Contains(StringTable.GetString84()) && !Binary && mens != StringTable.GetString85())
                    break;

                if (rep_id == '-')
                    ret = query(Caminhao.MsgLeituraID);
                else
                    ret = query(rep_id);

                continua = false;
            }

            fecharPort();
            // Cleared only after the port is closed, so no late event can switch paths while the
            // handler is still attached.
            Binary = false;
            ret = ret.Replace(StringTable.GetString80(), StringTable.GetString81());
            return ret;
        }
        /// <summary>
        /// Dispatches on the command character. '+', '(', 'g' and 'G' share one decoder, and any
        /// other character returns the same value that rec is reset to.
        /// </summary>
        private string query(char msg)
        {
            switch (msg)
            {
                case 'V':
                    return paraV();
                case 'D':
                    return parad();
                case 'E':
                    return parae();
                case 'F':
                    return paraf();
                case '%':
                    return para_porcento();
                case '*':
                    return para_porcentoReed();
                case '+':
                case '(':
                case 'g':
                case 'G':
                    return para_g();
                case 'Q':
                    return para_Q();
                default:
                    return StringTable.GetString1();
            }
        }
        /// <summary>
        /// Strips three markers from rec and then looks for characters with codes 1 to 7. Each one
        /// starts an 8-character record stored in row code-1 of dados, and a later record with the
        /// same id overwrites the earlier one. For example, a char 3 at index 10 copies rec[10..17]
        /// into dados[2,0..7]. A record that would run past the end stops the scan.
        /// </summary>
        private string parad()
        {
            string ret = StringTable.GetString86();
            rec = rec.Replace(StringTable.GetString84(), StringTable.GetString1());
            rec = rec.Replace(StringTable.GetString87(), StringTable.GetString1());
            rec = rec.Replace(StringTable.GetString88(), StringTable.GetString1());

            char[] recSplit = rec.ToCharArray();
            char[,] dados = new char[8, 8];

            for (int i = 0; i < recSplit.Length; i++)
            {
                char c = recSplit[i];
                // Compares the character's numeric code, not a digit character, so only control
                // characters 1 to 7 count as ids.
                if (c < 1 || c > 7)
                    continue;
                if (i + 8 > recSplit.Length)
                    break;

                for (int j = 0; j < 8; j++)
                    dados[c - 1, j] = recSplit[i + j];
            }

            /* Formatar o retorno */
            for (int i = 0; i < 8; i++)
            {
                // Column 0 holds the id itself, so only columns 1 to 7 are emitted. Rows with no
                // record keep their default '\0' characters, which keeps the result at a fixed
                // width.
                for (int j = 1; j < 8; j++)
                    ret += dados[i, j];
            }

            return ret;
        }
        /// <summary>
        /// Applies one substitution and strips three markers, then splits on '^'. The first part is
        /// scanned, and a reply with no '^' makes index [1] throw out of parae. Ids 1, 2 and 3 each
        /// take the 7, 7 and 3 characters that follow their first occurrence.
        /// </summary>
        private string parae()
        {
            string ret = StringTable.GetString1();
            string tmp = StringTable.GetString1();
            ret = rec;

            ret = ret.Replace(StringTable.GetString89(), StringTable.GetString90());
            ret = ret.Replace(StringTable.GetString84(), StringTable.GetString1());
            ret = ret.Replace(StringTable.GetString87(), StringTable.GetString1());
            ret = ret.Replace(StringTable.GetString88(), StringTable.GetString1());

            // rec itself is not changed here, unlike parad and paraf.
            char[] recSplit = ret.Split(new char[] { '^' })[0].ToCharArray();
            char[] dados = ret.Split(new char[] { '^' })[1].ToCharArray();

            /* Buscando Pontos */
            /*
                            Ponto               | Digitos [xx]  | Nº de digitos
            Horimetro:      0C0101-0C0107       [01]            (7)
            Percorrida:     0C0201-0C0207       [02]            (7)
            Horas:          0C0301-0C0303       [03]            (3)
            */
            string horimetro = StringTable.GetString1();
            string percorrida = StringTable.GetString1();
            string Horas = StringTable.GetString1();
            string rawHime = StringTable.GetString1();
            string rawKM = StringTable.GetString1();
            string rawHM = StringTable.GetString1();

            // One flag per id, so only the first record of each id is read and later repeats are
            // skipped.
            bool s = false, j = false, k = false;

            for (int i = 0; i < recSplit.Length; i++)
            {
                tmp += recSplit[i];
                /* Horimetro */
                if (recSplit[i] == '\x0001' && !s)
                {
                    // Requires 12 characters from the id onward, though at most 8 are read; a
                    // shorter tail ends the whole scan, not just this id.
                    if (i + 12 > recSplit.Length) break;
                    horimetro = StringTable.GetString86();
                    for (int c = 1; c < 8; c++)
                    {
                        rawHime += recSplit[i + c];
                    }
                    s = true;
                    continue;
                }
                /* Percorrida */
                if (recSplit[i] == '\x0002' && !j)
                {
                    if (i + 12 > recSplit.Length) break;
                    horimetro = StringTable.GetString86();
                    for (int c = 1; c < 8; c++)
                    {
                        rawKM += recSplit[i + c];
                    }
                    j = true;
                    continue;
                }
                /* Horas */
                if (recSplit[i] == '\x0003' && !k)
                {
                    if (i + 12 > recSplit.Length) break;
                    horimetro = StringTable.GetString86();
                    for (int c = 1; c < 4; c++)
                    {
                        rawHM += recSplit[i + c];
                    }
                    k = true;
                    continue;
                }
            }

            // Example: "\x01" + "1234567" then "\x02" + "7654321" then "\x03" + "012" (with enough
            // trailing data) gives the GetString86 prefix followed by "12345677654321012".
            horimetro = horimetro + rawHime + rawKM + rawHM;
            tmp = horimetro + percorrida;

            // Horas and percorrida are never assigned after initialisation, so they contribute
            // only their initial values around horimetro.
            return Horas + tmp;
        }
        /// <summary>
        /// Groups _buffer into 8-byte blocks; for example, 20 bytes give two blocks and the last 4
        /// bytes are dropped. Each block is then routed by its first byte into one of five
        /// builders. A section is output only when every block it needs was seen, in the fixed
        /// order altitude, 0x26, digital input, speed, status.
        /// </summary>
        private string paraV()
        {
            int index1 = 0;
            byte[] Buffer = new byte[8];
            List<byte[]> ListaBuffer = new List<byte[]>();
            foreach (byte dado in _buffer)
            {
                /* Encaixotando os dados */
                if (index1 == 8)
                {
                    // A block is stored when the byte after it arrives; the last one, if full, after
                    // the loop. A last block cut short is left out.
                    index1 = 0;
                    byte[] Cache = new byte[8];
                    Buffer.CopyTo(Cache, 0);
                    ListaBuffer.Add(Cache);
                }

                Buffer[index1] = dado;
                index1++;
            }
            if (index1 == 8)
                ListaBuffer.Add(Buffer);

            /* Formatando o retorno*/
            StringBuilder ret1 = new StringBuilder();
            StringBuilder ret2 = new StringBuilder();
            StringBuilder ret3 = new StringBuilder();
            StringBuilder ret4 = new StringBuilder();
            StringBuilder ret5 = new StringBuilder();
            bool h1 = false;
            bool h2 = false;
            bool h3 = false;
            bool h4 = false;
            bool h5 = false;
            bool h6 = false;
            bool h7 = false;
            bool h8 = false;
            bool h9 = false;
            bool h10 = false;
            bool h11 = false;

            // Blocks are handled in arrival order, so a piece's position inside a builder follows
            // that order. Only 0x26 and 0x20 are limited to their first occurrence; other kinds
            // append again on every repeat.
            foreach (var buf in ListaBuffer)
            {
                // Compares the byte with the character code 0x26. Convert.ToChar on a byte then
                // gives the character with the same code.
                if (buf[0] == '\x0026' && ret1.Length == 0)
                {
                    ret1.Append(StringTable.GetString91());
                    for (int x = 1; x < 8; x++)
                        ret1.Append(Convert.ToChar(buf[x]));
                    h1 = true;
                    continue;
                }

                // Bytes 1 to 5 of this block follow the prefix in ret2; the 0x2B and 0x2C blocks
                // add the rest of that section.
                if (buf[0] == '\x002A') // Entrada digital
                {
                    h2 = true;
                    ret2.Append(StringTable.GetString92());
                    for (int x = 1; x < 6; x++)
                        ret2.Append(Convert.ToChar(buf[x]));

                    continue;
                }

                if (buf[0] == '\x002B') // Entrada Digital
                {
                    h3 = true;
                    for (int x = 4; x < 8; x++)
                        ret2.Append(Convert.ToChar(buf[x]));
                    continue;
                }

                // Byte 1 belongs to the digital-input section (ret2, flag h9), while bytes 2 to 7
                // start the altitude section after its prefix. That is why this one block sets two
                // flags.
                if (buf[0] == '\x002C') // Altitude
                {
                    h4 = true;
                    h9 = true;

                    ret2.Append(Convert.ToChar(buf[1]));

                    ret3.Append(StringTable.GetString86());
                    for (int x = 2; x < 8; x++)
                        ret3.Append(Convert.ToChar(buf[x]));
                    continue;
                }

                if (buf[0] == '\x002D') // Altitude
                {
                    h5 = true;
                    for (int x = 1; x < 8; x++)
                        ret3.Append(Convert.ToChar(buf[x]));
                    continue;
                }

                if (buf[0] == '\x002E') // Altitude
                {
                    h6 = true;
                    for (int x = 1; x < 5; x++)
                        ret3.Append(Convert.ToChar(buf[x]));
                    continue;
                }

                if (buf[0] == '\x002F') // Velocidade
                {
                    h7 = true;
                    ret4.Append(StringTable.GetString93());
                    for (int x = 5; x < 8; x++)
                        ret4.Append(Convert.ToChar(buf[x]));

                    continue;
                }

                // Bytes 1 to 4 finish the speed section in ret4, and byte 7 starts ret5 after its
                // prefix. Testing ret5.Length keeps the first such block only.
                if (buf[0] == '\x0020' && ret5.Length == 0) // Communication status
                {
                    h8 = true;
                    h10 = true;
                    for (int x = 1; x < 5; x++)
                        ret4.Append(Convert.ToChar(buf[x]));

                    ret5.Append(StringTable.GetString94());
                    ret5.Append(Convert.ToChar(buf[7]));
                    continue;
                }

                // A 0x21 block counts only after a 0x20 block has started ret5; one arriving
                // earlier is ignored.
                if (buf[0] == '\x0021' && ret5.Length != 0) // Communication status
                {
                    h11 = true;
                    for (int x = 1; x < 8; x++)
                        ret5.Append(Convert.ToChar(buf[x]));
                    continue;
                }

            }

            StringBuilder rett = new StringBuilder();

            // Each section needs all of its flags, so one missing block drops the whole section
            // rather than emitting it partly.
            if (h4 && h5 && h6)
                rett.Append(ret3.ToString() + StringTable.GetString95());
            if (h1)
                rett.Append(ret1.ToString() + StringTable.GetString95());
            if (h2 && h3 && h9)
                rett.Append(ret2.ToString() + StringTable.GetString95());
            if (h7 && h8)
                rett.Append(ret4.ToString() + StringTable.GetString95());
            if (h10 && h11)
                rett.Append(ret5.ToString() + StringTable.GetString95());

            return rett.ToString();
        }
        /// <summary>
        /// Strips three markers from rec and splits it on '{'. The first character of each piece
        /// picks a field, and fixed character positions are copied out of it. A later piece with
        /// the same id replaces the earlier value.
        /// </summary>
        private string paraf()
        {
            string ret = StringTable.GetString1();
            string ret1 = StringTable.GetString1();
            string ret2 = StringTable.GetString1();
            string ret3 = StringTable.GetString1();
            string ret4 = StringTable.GetString1();
            string ret5 = StringTable.GetString1();

            rec = rec.Replace(StringTable.GetString84(), StringTable.GetString1());
            rec = rec.Replace(StringTable.GetString87(), StringTable.GetString1());
            rec = rec.Replace(StringTable.GetString88(), StringTable.GetString1());

            string[] Mensagens = rec.Split(new char[] { '{' });
            string errou = StringTable.GetString1();

            foreach (string Mensagen in Mensagens)
            {
                if (Mensagen == StringTable.GetString1())
                    continue;

                char[] MSG = Mensagen.ToCharArray();

                try
                {
                    switch (MSG[0])
                    {
                        case '1': // Pegando o Horimetro
                            ret1 = StringTable.GetString1();
                            // continue inside the switch moves on to the next piece. ret1 was
                            // already cleared above, so a short '1' piece erases an earlier good
                            // value, while ids 2, 4 and 5 test length before clearing and keep it.
                            if (MSG.Length < 6)
                                continue;  // se tiver dados corrompidos na msg da Falha...

                            // Example: the piece "1x2345" gives ret1 = "2345" (indices 2 to 5).
                            ret1 += MSG[2].ToString();
                            ret1 += MSG[3].ToString();
                            ret1 += MSG[4].ToString();
                            ret1 += MSG[5].ToString();

                            break;
                        case '2': // Pegando Horimetro
                            if (MSG.Length < 9)
                                continue;  // se tiver dados corrompidos na msg da Falha...
                            ret2 = StringTable.GetString1();
                            ret2 += MSG[5].ToString();
                            ret2 += MSG[6].ToString();
                            ret2 += MSG[7].ToString();
                            ret2 += MSG[8].ToString();

                            break;
                        case '3': // Km percorrido
                            ret3 = StringTable.GetString1();
                            if (MSG.Length < 9)
                                continue;  // se tiver dados corrompidos na msg da Falha...
                            // Example: the piece "3a1234567" has length 9 and gives ret3 =
                            // "1234567" (indices 2 to 8).
                            ret3 += MSG[2].ToString();
                            ret3 += MSG[3].ToString();
                            ret3 += MSG[4].ToString();
                            ret3 += MSG[5].ToString();
                            ret3 += MSG[6].ToString();
                            ret3 += MSG[7].ToString();
                            ret3 += MSG[8].ToString();

                            break;
                        case '4': // Km percorrido total
                            if (MSG.Length < 9)
                                continue;  // se tiver dados corrompidos na msg da Falha...
                            ret4 = StringTable.GetString1();
                            ret4 += MSG[2].ToString();
                            ret4 += MSG[3].ToString();
                            ret4 += MSG[4].ToString();
                            ret4 += MSG[5].ToString();
                            ret4 += MSG[6].ToString();
                            ret4 += MSG[7].ToString();

                            break;
                        case '5': // Km percorrido
                            if (MSG.Length < 9)
                                continue;  // se tiver dados corrompidos na msg da Falha...
                            ret5 = StringTable.GetString1();
                            ret5 += MSG[5].ToString();
                            ret5 += MSG[6].ToString();
                            ret5 += MSG[7].ToString();
                            ret5 += MSG[8].ToString();

                            break;
                        default:
                            break;
                    }
                }
                catch
                {
                    // Any exception in a piece puts this marker at the front of the result and
                    // skips only that piece.
                    errou = StringTable.GetString96();
                    continue;
                }
            }

            // The output order differs from the id order: ret2, ret3, ret4, a separator, ret5,
            // then ret1.
            ret = errou + StringTable.GetString86() + ret2 + ret3 + ret4 + StringTable.GetString97() + ret5 + ret1;

            return ret;
        }
        /// <summary>
        /// Removes several markers and control character 0x05, then splits on '¹'. Fewer than three
        /// parts returns the value rec is reset to. The third part is kept, and then only letters
        /// and digits other than 'b' and 'x' are kept, after the GetString86 prefix.
        /// </summary>
        private string para_porcento()
        {
            string ret = StringTable.GetString1();

            string aux = StringTable.GetString86();

            string aux2 = rec;

            rec = rec.Replace(StringTable.GetString98(), StringTable.GetString99());
            rec = rec.Replace(StringTable.GetString100(), StringTable.GetString1());
            rec = rec.Replace(StringTable.GetString101(), StringTable.GetString1());
            rec = rec.Replace(((char)0x05).ToString(), StringTable.GetString1());
            rec = rec.Replace(StringTable.GetString84(), StringTable.GetString1());
            rec = rec.Replace(StringTable.GetString102(), StringTable.GetString1());

            string[] recSplit = rec.Split(new char[] { '¹' });
            string[] partes;

            if (recSplit.Length < 3)
                return StringTable.GetString1();

            rec = recSplit[2];
            rec.Replace(StringTable.GetString102(), StringTable.GetString1());
            rec.Replace(((char)0x05).ToString(), StringTable.GetString1());
            rec.Replace(StringTable.GetString84(), StringTable.GetString1());

            // Splitting on 0x15 and joining the parts back with no separator removes every 0x15
            // character.
            partes = rec.Split(new char[] { (char)0x15 });

            foreach (string str in partes)
            {
                ret += str;
            }

            ret = ret.Replace(StringTable.GetString103(), StringTable.GetString1());

            char[] ret_ = ret.ToCharArray();
            for (int i = 0; i < ret_.Length; i++)
            {
                // char.IsLetterOrDigit follows Unicode categories, so accented and non-Latin
                // letters also pass.
                if (!char.IsLetterOrDigit(ret_[i])) continue;

                // Example: after the replacement above, "A1-b2x" gives the prefix followed by
                // "A12".
                if (!(ret_[i] == 'b' || ret_[i] == 'x'))
                    aux += ret_[i].ToString();
            }

            return aux;
        }
        /// <summary>
        /// Strips four strings from rec and splits it on '%'. Pieces holding one marker become data
        /// entries and pieces holding the other become version entries. The result is the chosen
        /// data entry, then an error marker if a version could not be split, then the formatted
        /// version.
        /// </summary>
        private string para_porcentoReed()
        {
            string ret = StringTable.GetString1();
            rec = rec.Replace(StringTable.GetString84(), StringTable.GetString1());
            rec = rec.Replace(StringTable.GetString104(), StringTable.GetString1());
            rec = rec.Replace(StringTable.GetString105(), StringTable.GetString1());
            rec = rec.Replace(StringTable.GetString106(), StringTable.GetString1());

            string[] Dados = rec.Split(new char[] { '%' });
            string Versao = StringTable.GetString1();
            Queue<string> field2001 = new Queue<string>(); // Dados
            Queue<string> field1001 = new Queue<string>(); // Versão

            foreach (string ss in Dados)
            {
                string saux = StringTable.GetString1();
                // Only letters and digits are kept for data entries.
                if (ss.Contains(StringTable.GetString107()))
                {
                    foreach (char c in ss.ToCharArray())
                    {
                        if (!char.IsLetterOrDigit(c)) continue;
                        saux += c.ToString();
                    }

                    field2001.Enqueue(saux);
                }

                if (ss.Contains(StringTable.GetString108()))
                {
                    foreach (char c in ss.ToCharArray())
                    {
                        // In version entries each '*' becomes GetString2, and any other
                        // non-alphanumeric character is dropped, so the later split on ' ' depends
                        // on this substitution.
                        if (c == '*') saux += StringTable.GetString2();
                        if (!char.IsLetterOrDigit(c)) continue;
                        saux += c.ToString();
                    }
                    field1001.Enqueue(saux);
                }
            }

            string V = StringTable.GetString1();
            string V_ = StringTable.GetString1();

            foreach (string f2 in field2001)
            {
                // V already includes the prefix while f2 does not, so a later entry replaces V
                // only when it is at least one prefix-length longer. Among equal entries the last
                // one wins.
                if (f2.Length >= V.Length)
                    V = StringTable.GetString86() + f2;
            }

            foreach (string f1 in field1001)
            {
                if (f1.Length >= V_.Length)
                {
                    string[] fDado = f1.Split(new char[] { ' ' });
                    string codVersao = StringTable.GetString1();
                    string VersaoNova = StringTable.GetString1();

                    // A version entry must split on ' ' into exactly three fields, or it is
                    // skipped.
                    if (fDado.Length != 3)
                        continue;

                    try
                    {
                        char[] SplitVersao;
                        SplitVersao = fDado[1].ToCharArray();
                        // Example: the second field "12345" gives codVersao "345", and the loop
                        // below gives VersaoNova "12". With fewer than 3 characters the index
                        // throws before either is set, and the catch records the error marker.
                        codVersao = SplitVersao[SplitVersao.Length - 3].ToString() + SplitVersao[SplitVersao.Length - 2].ToString() + SplitVersao[SplitVersao.Length - 1].ToString();

                        for (int i = 0; i < SplitVersao.Length - 3; i++)
                            VersaoNova += SplitVersao[i].ToString();

                    }
                    catch
                    {
                        Versao = StringTable.GetString96();
                    }

                    // Still built after a failure in the try, with codVersao and VersaoNova left
                    // at their initial values.
                    V_ = StringTable.GetString109() + fDado[0] + StringTable.GetString110() + VersaoNova + StringTable.GetString111() + codVersao + StringTable.GetString112() + fDado[2];
                }
            }

            ret = V + Versao + StringTable.GetString113() + V_;
            return ret;
        }
        /// <summary>
        /// Returns a stripped copy and leaves rec unchanged.
        /// </summary>
        private string para_g()
        {
            string ret = rec.Replace(StringTable.GetString84(), StringTable.GetString1()).
                                 Replace(StringTable.GetString87(), StringTable.GetString1()).
                                 Replace(StringTable.GetString88(), StringTable.GetString1()).
                                 Replace(StringTable.GetString114(), StringTable.GetString1());
            return ret;
        }
        /// <summary>
        /// Like para_g but with one fewer string removed, so the text para_g drops is kept here.
        /// </summary>
        private string para_Q()
        {
            string ret = rec.Replace(StringTable.GetString84(), StringTable.GetString1()).
                                 Replace(StringTable.GetString87(), StringTable.GetString1()).
                                 Replace(StringTable.GetString88(), StringTable.GetString1());
            return ret;
        }
        /// <summary>
        /// Decodes up to five rows of eight cells from rec into text. Each piece split on '%'
        /// starts with an id, and pieces split on ']' give "index:value" cells. Each numeric cell
        /// value in columns 1 to 7 becomes one character, taken row by row. Unfilled cells keep the
        /// GetString115 default and are skipped if that default is not numeric.
        /// </summary>
        private string limpar()
        {
            string[][] v = new string[5][];
            StringBuilder strBuilder = new StringBuilder();
            string[] dados;
            string ret;
            for (int i = 0; i < v.Length; i++)
            {
                v[i] = new string[8];
                for (int j = 0; j < v[i].Length; j++)
                    v[i][j] = StringTable.GetString115();
            }

            rec = rec.Replace(StringTable.GetString79(), StringTable.GetString1());
            rec = rec.Replace(StringTable.GetString116(), StringTable.GetString117());
            dados = rec.Split(new char[] { '%' });

            foreach (string str in dados)
            {
                string[] tmp = str.Split(new char[] { ']' });
                int t = 99;

                tmp[0] = tmp[0].Replace(StringTable.GetString118(), StringTable.GetString1());
                // The id, after one string is removed, must parse as an int.
                if (!int.TryParse(tmp[0], out t))
                    continue;

                // Ids 1 to 5 map to rows 0 to 4, and zero or negative ids fall into row 0, so they
                // can overwrite id 1's cells.
                if (t > 5)
                    continue;
                if (t >= 1) t--; else t = 0;

                // A piece needs the id plus at least seven cells, because parts 1 to 7 are read
                // unconditionally below.
                if (tmp.Length < 8)
                    continue;

                v[t][0] = tmp[0];

                for (int i = 1; i < 8; i++)
                {
                    tmp[i] = tmp[i].Replace(StringTable.GetString119(), StringTable.GetString1());
                    string[] separador;
                    int u = 0;
                    separador = tmp[i].Split(new char[] { ':' });
                    // Cells that do not split into exactly two parts on ':' are skipped.
                    if (separador.Length != 2)
                        continue;

                    if (!int.TryParse(separador[0], out u))
                        continue;

                    // u must be 0 to 7, or the array index throws out of limpar.
                    v[t][u] = separador[1];  // v[Indice de ID][ Indice do dado]
                }
            }

            for (int i = 0; i < v.Length; i++)
            {
                for (int j = 1; j < v[i].Length; j++)
                {
                    int w = 0;
                    // Example: cells "1:72" and "2:105" in a row give 'H' and 'i'.
                    if (!int.TryParse(v[i][j], out w))
                        continue;  // Se alguem estiver vazio nao tem problema

                    // Negative values are raised to 0. Values above 65535 make Convert.ToChar
                    // throw out of limpar.
                    w = w < 0 ? 0 : w;
                    char x = Convert.ToChar(w);
                    strBuilder.Append(x);
                }
            }

            ret = strBuilder.ToString();
            // Everything from the first '@' onward is discarded.
            ret = ret.Replace(StringTable.GetString120(), StringTable.GetString106()).Split(new char[] { '@' })[0];
            ret = ret.Replace(StringTable.GetString2(), StringTable.GetString1());
            ret = ret.Replace(StringTable.GetString121(), StringTable.GetString81());

            return ret;
        }
        /// <summary>
        /// Sends its command, waits 1500 ms, and then scans '%'-separated pieces for two markers.
        /// The text after the first marker goes to First and the text after the second goes to
        /// Second. When several pieces carry a marker, the last one wins.
        /// </summary>
        public TextPair ReadKeyValue(SerialPort arg)
        {
            string ret = StringTable.GetString77();
            string RetS = StringTable.GetString1();
            // The fields of e are assigned directly on an unassigned local, so TextPair must be a
            // value type.
            TextPair e;
            e.First = StringTable.GetString1();
            e.Second = StringTable.GetString1();
            rec = StringTable.GetString1();
            sp = arg;
            bool concluido = false;
            bool continua = true;
            mens = StringTable.GetString122();

            /* Abrindo a porta */
            Thread processo = new Thread(delegate () { concluido = timerPadrao_Tick(1500); });
            // A short 1500 ms wait; anything arriving after it is not seen, because the port is
            // closed right after parsing.
            processo.Start();

            while (continua)
            {
                if (!concluido)
                    continue;

                // Parsing goes ahead only if rec contains at least one of these three strings;
                // otherwise First keeps its initial value and Second stays at the reset value.
                if (!rec.Contains(StringTable.GetString123()) && !rec.Contains(StringTable.GetString124()) && !rec.Contains(StringTable.GetString88()))
                    break;

                rec = rec.Replace(StringTable.GetString88(), StringTable.GetString85());
                rec = rec.Replace(StringTable.GetString125(), StringTable.GetString126());
                string[] Dados = rec.Split(new char[] { '%' });
                foreach (string str in Dados)
                {
                    if (!str.Contains(StringTable.GetString123()) && !rec.Contains(StringTable.GetString124()))
                        continue;
                    if (str.Contains(StringTable.GetString123()))
                        ret = str.Replace(StringTable.GetString123(), StringTable.GetString1());
                    if (str.Contains(StringTable.GetString124()))
                        RetS = str.Replace(StringTable.GetString124(), StringTable.GetString1());
                }
                continua = false;
            }

            fecharPort();
            ret = ret.Replace(StringTable.GetString80(), StringTable.GetString81());
            e.First = ret;
            e.Second = RetS;

            return e;
        }
        /// <summary>
        /// Probes each port name in turn for 1500 ms and returns the sp field itself when tag was
        /// seen, or null once every name is used up. An empty name list returns null after the
        /// first wait. The local sp shadows the field, so it stays null unless the match branch
        /// copies the field into it.
        /// </summary>
        private SerialPort openPort()
        {
            /* Descobrir as portas */
            SerialPort sp = null;
            attempt = 0;
            tagRecebida = false;
            rec = StringTable.GetString1();
            // Must run before porta_setOut, because ports_scan indexes ports with attempt.
            descobrirPorta();

            /* Abrindo a Porta Serial */
            porta_setOut();
            bool concluido = false;
            // The worker calls porta_setOut again, so the open above can be repeated; a second
            // Open on an already open port throws and is swallowed in porta_setOut.
            Thread curr = new Thread(delegate () { concluido = timerPadrao_Tick(1500); });
            curr.Start();

            while (true)
            {
                if (!concluido)
                    continue;
                // Cleared before the next worker starts, so the next pass waits for that worker
                // rather than seeing the old true.
                concluido = false;
                // The port is closed before tagRecebida is checked, so it is closed whichever way
                // the loop ends. The object returned then holds settings only.
                Thread newThread = new Thread(fecharPort);
                newThread.Start();
                newThread.Join();

                // Example with two names: ports[0] and ports[1] are probed, attempt reaches 2
                // after one more wait, and the loop returns null.
                if (ports.Length <= attempt)
                    break;

                /* Redirecionar o valor da porta em uso para retorno */
                if (tagRecebida)
                {
                    // tagRecebida is recomputed from the whole accumulated rec on every
                    // DataReceived event. True here means tag appeared during this port's window.
                    sp = this.sp;
                    break;
                }

                // The next worker's porta_setOut calls ports_scan, which points sp at
                // ports[attempt] while the port is closed; setting the name on an open port would
                // throw and leave it unchanged.
                attempt++;
                Thread portThread = new Thread(delegate () { concluido = timerPadrao_Tick(1500); });
                portThread.Start();
            }
            return sp;
        }
        /// <summary>
        /// Opens the port and writes mens, then blocks the calling thread for msec milliseconds.
        /// The true it returns only tells the polling loops that the wait has ended.
        /// </summary>
        private bool timerPadrao_Tick(int msec = 1500)
        {
            porta_setOut();
            Thread.Sleep(msec);
            return true;
        }

        #region Funcoes Eventos Serial
        /* Funcao para buffurar o valor que veio da porta serial */
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Takes the same lock as fecharPort, so the port cannot close in the middle of a read.
            lock (sp)
            {
                // Data can still be signalled after close; the check avoids reading a closed port.
                if (!sp.IsOpen) return;

                // BytesToRead is read before Read; bytes that arrive in between stay in the port
                // for the next event.
                char[] rec2 = new char[sp.BytesToRead];

                if (Binary)
                {
                    byte[] rec3 = new byte[sp.BytesToRead];
                    sp.Read(rec3, 0, rec3.Length);
                    foreach (byte ss in rec3) _buffer.Add(ss);
                }
                else
                    sp.Read(rec2, 0, rec2.Length);


                for (int i = 0; i < rec2.Length; i++)
                    rec = rec + char.ToString(rec2[i]);

                // Recomputed from all of rec, so a tag split across two events is still found once
                // its second half arrives.
                tagRecebida = rec.Contains(tag);
            }
        }
        private void descobrirPorta()
        {
            // Returns the names present at this moment; a port attached later is seen only on the
            // next openPort.
            ports = SerialPort.GetPortNames();
        }
        /// <summary>
        /// Points sp at ports[attempt], attaches the handler and applies the line settings. The
        /// first exception, for example an index past the end of ports or a name change on an open
        /// port, stops the remaining steps.
        /// </summary>
        private void ports_scan() /* Configuração de uma nova porta */
        {
            lock (sp)
            {
                try
                {
                    sp.PortName = ports[attempt];
                    sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                    sp.BaudRate = int.Parse(baudrate);
                    sp.Parity = paridade;
                    sp.DataBits = int.Parse(databits);
                    sp.StopBits = stopbits;
                    sp.Handshake = fluxo;
                    sp.WriteBufferSize = wbs;
                }
                catch { }
            }
        }
        private void porta_setOut() /* Configuracao de porta e apos configuracao de comando ao caminhao */
        {
            // Configures before opening, because SerialPort settings such as the port name must be
            // set while the port is closed.
            ports_scan();
            lock (sp)
            {
                try
                {
                    // Open or Write failures are swallowed, so callers still wait their full time
                    // and then find rec without the expected marker.
                    sp.Open();
                    sp.Write(mens);
                }
                catch { }
            }
        }
        private void fecharPort() /* Funcao destruir o vinculo com aquela porta, caso nao feito ocasionar para erro */
        {
            // Locks the current sp object, the same one sp_DataReceived locks, so a read and a
            // close do not overlap on it.
            lock (sp)
            {
                try
                {
                    // A new delegate with the same target and method compares equal, so this
                    // removes a handler added by ports_scan, also from a port that failed to open.
                    sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
                    if (!sp.IsOpen)
                        return;

                    // Runs only after the handler is removed, so the closing port raises no
                    // further appends to rec.
                    sp.Close();
                }
                catch { }
            }
        }
        #endregion
        #endregion
    }
}
