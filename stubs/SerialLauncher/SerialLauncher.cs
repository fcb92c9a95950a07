// Stand-in for the serial driver's DataReceived event. Mono's SerialPort never raises
// SerialPort.DataReceived, and every serial read of the program waits on it. This launcher patches
// SerialPort.Open (Lib.Harmony): after each Open a background thread watches the port and, when
// new bytes wait, raises DataReceived through Mono's internal SerialPort.OnDataReceived, as the
// Windows driver would. Then it runs the program's own Main. The program's code is not changed.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using HarmonyLib;

namespace SerialLauncher
{
    public static class Launcher
    {
        private static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        private static readonly ConstructorInfo NovoEvento = typeof(SerialDataReceivedEventArgs).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialData) }, null);
        private static bool patched;

        [STAThread]
        public static void Main()
        {
            Patch();
            typeof(ELTERIX.Form1).Assembly.EntryPoint.Invoke(null, null);
        }

        /// <summary>
        /// Patches SerialPort.Open once per process.
        /// </summary>
        public static void Patch()
        {
            if (patched)
                return;
            patched = true;
            new Harmony("elterix.serial").Patch(AccessTools.Method(typeof(SerialPort), nameof(SerialPort.Open)),
                postfix: new HarmonyMethod(typeof(Launcher), nameof(AfterOpen)));
        }

        private static void AfterOpen(SerialPort __instance)
        {
            Thread watcher = new Thread(() => Watch(__instance)) { IsBackground = true };
            watcher.Start();
        }

        /// <summary>
        /// Raises DataReceived once for each new arrival of bytes while this opening of the port
        /// lasts: a close, or a close and a new Open, ends it.
        /// </summary>
        private static void Watch(SerialPort port)
        {
            object stream = port.BaseStream;
            int seen = 0;
            while (true)
            {
                int waiting;
                try
                {
                    if (!port.IsOpen || !ReferenceEquals(port.BaseStream, stream))
                        return;
                    waiting = port.BytesToRead;
                }
                catch (Exception e) when (e is InvalidOperationException || e is System.IO.IOException)
                {
                    // Closed, or a device that cannot tell what waits: nothing to watch.
                    return;
                }
                if (waiting > 0 && waiting != seen)
                {
                    seen = waiting;
                    try
                    {
                        OnDataReceived.Invoke(port, new[] { NovoEvento.Invoke(new object[] { SerialData.Chars }) });
                    }
                    catch (TargetInvocationException)
                    {
                        // A handler that fails (the port closing under it) must not end the watch.
                    }
                }
                else if (waiting == 0)
                    seen = 0;
                Thread.Sleep(10);
            }
        }
    }
}
