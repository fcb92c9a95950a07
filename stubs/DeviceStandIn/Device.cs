// Stand-in for the interface device on the serial line. It opens
// its end of a pty pair and answers as the device does for this program: the discovery probe, the
// stream of a torque test and its stop, and the readings that PortReader asks for. Every reply is
// computed from a simulated engine (rpm, torque, hour meter, distance). It builds against the
// program's own StringTable source, so it speaks the same slots. Usage: DeviceStandIn.exe <port>
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using App.Strings;

namespace DeviceStandIn
{
    /// <summary>
    /// The engine on the bench. While a test streams, the rpm sweeps through the six step windows
    /// [500, 550) ... [3000, 3050): a one-second ramp to each, three seconds inside it; otherwise
    /// it idles. The torque, in percent of the maximum, follows a curve of the rpm.
    /// </summary>
    internal class Motor
    {
        public static readonly int[] Passos = { 500, 1000, 1500, 2000, 2500, 3000 };
        private const double Rampa = 1, Patamar = 3;
        private double tempoDeVarredura;

        public double Rpm { get; private set; } = 800;
        public double Horimetro { get; private set; } = 12345.6;
        public double Distancia { get; private set; } = 234567.8;
        public bool Varrendo { get; set; }

        public double Torque { get { return TorquePercentual(Rpm); } }

        /// <summary>The step window the rpm is in, or -1.</summary>
        public int Passo { get { return Array.FindIndex(Passos, p => Rpm >= p && Rpm < p + 50); } }

        public static double TorquePercentual(double rpm)
        {
            return 95 - 35 * Math.Pow((rpm - 1500) / 1500, 2);
        }

        public void Avancar(double segundos)
        {
            tempoDeVarredura = Varrendo ? tempoDeVarredura + segundos : 0;
            Rpm = Varrendo ? RpmNaVarredura(tempoDeVarredura) : 800;
            Horimetro += segundos / 3600;
            Distancia += segundos * Rpm / 40000;
        }

        private static double RpmNaVarredura(double t)
        {
            t %= Passos.Length * (Rampa + Patamar);
            int i = (int)(t / (Rampa + Patamar));
            double dentro = t - i * (Rampa + Patamar);
            double destino = Passos[i] + 25;
            double origem = Passos[(i + Passos.Length - 1) % Passos.Length] + 25;
            if (dentro < Rampa)
                return origem + (destino - origem) * dentro / Rampa;
            return destino + 20 * Math.Sin(dentro * 5);
        }
    }

    internal class Device
    {
        private static readonly string[] Pedidos = { StringTable.GetString130(), StringTable.GetString78(), StringTable.GetString122() };
        private const string Leituras = "VDEF%*+(gGQ$";
        // TorqueComparativo's keys of the six points, Y (rpm) then X (torque).
        private static readonly string[] ChavesY = { StringTable.LoadString2085(), StringTable.LoadString2081(), StringTable.LoadString2078(), StringTable.LoadString2076(), StringTable.LoadString2083(), StringTable.LoadString2080() };
        private static readonly string[] ChavesX = { StringTable.LoadString2084(), StringTable.LoadString2079(), StringTable.LoadString2077(), StringTable.GetString760(), StringTable.LoadString2082(), StringTable.LoadString2086() };
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private readonly SerialPort port;
        private readonly Motor motor = new Motor();
        private readonly StringBuilder recebido = new StringBuilder();
        private DateTime recebidoEm;

        private Device(SerialPort port)
        {
            this.port = port;
        }

        public static void Main(string[] args)
        {
            using (SerialPort port = new SerialPort(args[0]))
            {
                port.Open();
                Console.WriteLine("device stand-in on " + args[0]);
                new Device(port).Run();
            }
        }

        private void Run()
        {
            Stopwatch relogio = Stopwatch.StartNew();
            double anterior = 0, proximoQuadro = 0;
            while (true)
            {
                double agora = relogio.Elapsed.TotalSeconds;
                motor.Avancar(agora - anterior);
                anterior = agora;
                if (port.BytesToRead > 0)
                {
                    recebido.Append(port.ReadExisting());
                    recebidoEm = DateTime.Now;
                }
                if (recebido.Length > 0)
                    Atender();
                if (motor.Varrendo && agora >= proximoQuadro)
                {
                    port.Write(Quadro());
                    proximoQuadro = agora + 0.1;
                }
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers the multi-char requests first, then each remaining char. A tail that may be the
        /// start of a request waits up to 200 ms for the rest.
        /// </summary>
        private void Atender()
        {
            string texto = recebido.ToString();
            foreach (string pedido in Pedidos)
                while (texto.Contains(pedido))
                {
                    int i = texto.IndexOf(pedido, StringComparison.Ordinal);
                    texto = texto.Remove(i, pedido.Length);
                    Responder(pedido);
                }
            int guardar = Enumerable.Range(1, texto.Length).Reverse().FirstOrDefault(n => Pedidos.Any(p => p.StartsWith(texto.Substring(texto.Length - n), StringComparison.Ordinal)));
            if ((DateTime.Now - recebidoEm).TotalMilliseconds > 200)
                guardar = 0;
            foreach (char c in texto.Substring(0, texto.Length - guardar))
                Responder(c);
            recebido.Clear().Append(texto.Substring(texto.Length - guardar));
        }

        private void Responder(string pedido)
        {
            Console.WriteLine("request " + pedido);
            if (pedido == StringTable.GetString130())
            {
                motor.Varrendo = false;
                port.Write(StringTable.GetString129());
            }
            else if (pedido == StringTable.GetString78())
                port.Write(Identificacao());
            else
                port.Write(StringTable.GetString123() + Horimetro7 + "%" + StringTable.GetString124() + Distancia7 + "%" + StringTable.GetString88());
        }

        /// <summary>
        /// 'y' stops the stream and is answered with the end marker; a reading code gets its
        /// reply; any other char is a truck's test code and starts the stream.
        /// </summary>
        private void Responder(char c)
        {
            Console.WriteLine("request " + c);
            if (c == 'y')
            {
                motor.Varrendo = false;
                port.Write(StringTable.GetString129());
            }
            else if (c == 'V')
            {
                byte[] blocos = Binario();
                port.Write(blocos, 0, blocos.Length);
            }
            else if (c == '%')
            {
                byte[] resposta = Latin1.GetBytes(Horimetro7 + "¹" + Distancia7 + "¹" + Rpm7 + StringTable.GetString84());
                port.Write(resposta, 0, resposta.Length);
            }
            else if (Leituras.IndexOf(c) >= 0)
                port.Write(Texto(c) + StringTable.GetString84());
            else
                motor.Varrendo = true;
        }

        private string Horimetro7 { get { return ((long)(motor.Horimetro * 10)).ToString("D7"); } }
        private string Distancia7 { get { return ((long)(motor.Distancia * 10)).ToString("D7"); } }
        private string Rpm7 { get { return ((int)motor.Rpm).ToString("D7"); } }
        private string Torque7 { get { return ((int)motor.Torque).ToString("D7"); } }
        private string Horas3 { get { return ((int)motor.Horimetro % 1000).ToString("D3"); } }

        private static string Par(string codigo, double valor)
        {
            return codigo + ":" + ((int)Math.Round(valor)).ToString() + "]";
        }

        /// <summary>
        /// One frame for both torque screens: the extra value, TorqueGenerico's codes, the
        /// comparative point of the step window the rpm is in, and the sensor value. Both screens
        /// start their buffer with GetString1, empty in the real table, so with the placeholders
        /// the first pair of each read is lost: the extra value leads, which TorqueGenerico does
        /// not use.
        /// </summary>
        private string Quadro()
        {
            double rpm = motor.Rpm, torque = motor.Torque;
            double turbo = rpm * torque / 1000, vazao = rpm * torque / 500;
            StringBuilder quadro = new StringBuilder()
                .Append(Par(StringTable.GetString349(), turbo))
                .Append(Par(StringTable.GetString346(), rpm))
                .Append(Par(StringTable.GetString348(), torque))
                .Append(Par(StringTable.GetString351(), torque))
                .Append(Par(StringTable.GetString76(), turbo))
                .Append(Par(StringTable.GetString178(), vazao))
                .Append(Par(StringTable.GetString347(), vazao * 1.2));
            int passo = motor.Passo;
            if (passo >= 0)
                quadro.Append(Par(ChavesY[passo], rpm)).Append(Par(ChavesX[passo], torque));
            return quadro.Append(Par(StringTable.LoadString2049(), torque)).ToString();
        }

        /// <summary>
        /// ReadResponse's reply: the marker, then five records "%id]i:code]..." of seven char codes
        /// each, carrying the hour meter, distance, rpm, torque and hours.
        /// </summary>
        private string Identificacao()
        {
            string dados = Horimetro7 + Distancia7 + Rpm7 + Torque7 + Horas3.PadLeft(7, '0');
            StringBuilder resposta = new StringBuilder(StringTable.GetString79());
            for (int id = 1; id <= 5; id++)
            {
                resposta.Append('%').Append(id).Append(']');
                for (int i = 1; i <= 7; i++)
                    resposta.Append(i).Append(':').Append((int)dados[(id - 1) * 7 + i - 1]).Append(']');
            }
            return resposta.ToString();
        }

        /// <summary>
        /// The text replies of ReadTruckMessage, in the shape each parser takes.
        /// </summary>
        private string Texto(char codigo)
        {
            switch (codigo)
            {
                case 'D':
                    string[] campos = { Horimetro7, Distancia7, Rpm7, Torque7, Horas3.PadLeft(7, '0'), Rpm7, Torque7 };
                    return string.Concat(campos.Select((campo, i) => (char)(i + 1) + campo));
                case 'E':
                    return "\x01" + Horimetro7 + "0000" + "\x02" + Distancia7 + "0000" + "\x03" + Horas3 + "00000000" + "^" + Rpm7;
                case 'F':
                    return "{1:" + Horimetro7.Substring(3) + "{2:000" + Horas3 + "0" + "{3:" + Distancia7 + "{4:" + Distancia7.Substring(1) + "0" + "{5:000" + Rpm7.Substring(3);
                case '*':
                    return "%" + StringTable.GetString107() + Horimetro7 + "%" + StringTable.GetString108() + " " + Distancia7 + " " + Horas3;
                case '+':
                case '(':
                case 'g':
                case 'G':
                    return StringTable.GetString87() + (int)motor.Rpm + ":" + (int)motor.Torque + StringTable.GetString88();
                case 'Q':
                    return StringTable.GetString87() + Horimetro7 + StringTable.GetString88();
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The binary reply to 'V': 8-byte blocks, each tagged by its first byte.
        /// </summary>
        private byte[] Binario()
        {
            string altitude = Distancia7 + Horimetro7 + Horas3;
            string velocidade = ((int)(motor.Rpm / 30)).ToString("D3");
            List<byte[]> blocos = new List<byte[]>
            {
                Bloco(0x26, Horimetro7),
                Bloco(0x2A, motor.Varrendo ? "11000" : "10000"),
                Bloco(0x2B, "000" + (motor.Varrendo ? "1" : "0") + "000"),
                Bloco(0x2C, "0" + altitude.Substring(0, 6)),
                Bloco(0x2D, altitude.Substring(6, 7)),
                Bloco(0x2E, altitude.Substring(13, 4)),
                Bloco(0x2F, "0000" + velocidade),
                Bloco(0x20, Rpm7.Substring(3) + "001"),
                Bloco(0x21, Torque7),
            };
            return blocos.SelectMany(b => b).ToArray();
        }

        private static byte[] Bloco(byte marca, string dados)
        {
            byte[] bloco = new byte[8];
            bloco[0] = marca;
            Encoding.ASCII.GetBytes(dados.PadRight(7, '0'), 0, 7, bloco, 1);
            return bloco;
        }
    }
}
