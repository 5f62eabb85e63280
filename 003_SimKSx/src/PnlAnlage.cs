/*
 * Simulates a shooting-range device as a WinForms panel with five targets and lamps. A socket
 * server receives two-letter commands, and a background worker runs the timed series: red phase,
 * green shooting phase, a short late phase ("nachlauf"), then series end. The panel's red and
 * white buttons and every outgoing message go through one MessageQueue, which the worker drains
 * every 20 ms; the worker also handles all timing. Clicks on targets are reported with the
 * milliseconds since shooting began. Start must run before anything is queued, because it creates
 * the queue, the server and the worker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using lanvivan.Lib;


namespace SimKSx
{
    public partial class PnlAnlage : UserControl
    {
        /// <summary>
        /// Series order is standby, starting (red lamp), shooting (green), nachlauf (red again),
        /// then standby; test is entered by Test or by Reset with chkKlemmer checked, and is left
        /// only by a Reset with it unchecked.
        /// </summary>
        enum KSMode { standby, starting, shooting, nachlauf, test }
        /// <summary>
        /// Reference point for hit times; the worker keeps it at the current time outside shooting
        /// and nachlauf, so it is fixed once shooting begins.
        /// </summary>
        DateTime _startTime = DateTime.Now;
        /// <summary>
        /// Set by StartRot; the worker switches to green 7000 ms after this.
        /// </summary>
        DateTime _startRotPhase = DateTime.Now;
        bool exitthread;
        /// <summary>
        /// Entries have the form "command;payload", for example "roteTaste;" or "senden;" followed
        /// by a framed message.
        /// </summary>
        MessageQueue _queue;
        Thread _worker;
        SocketServer _server;


        KSMode _mode;
        /// <summary>
        /// One slot per target, with index 0 for picScheibe1; a nonzero slot means that target is
        /// already hit, so each target is reported at most once per series.
        /// </summary>
        int[] Treffer = new int[5];
        List<PictureBox> lampen;
        List<PictureBox> scheiben;
        /// <summary>
        /// True after Reset and at construction; StartGrün and EndeSerie clear it, so the next
        /// StartRot resets the panel first.
        /// </summary>
        bool _gelöscht;
        ResourceManager _rm;

        public PnlAnlage()
        {
            InitializeComponent();
            _rm = new ResourceManager(typeof(Bilder));
            // Both lists run in the same order, so a clicked target's index selects its lamp.
            this.lampen = new List<PictureBox> { picS1, picS2, picS3, picS4, picS5 };
            this.scheiben = new List<PictureBox> { picScheibe1, picScheibe2, picScheibe3, picScheibe4, picScheibe5 };
            SetLampe(picRot, "grey_30");
            SetLampe(picS1, "grey_30");
            SetLampe(picS2, "grey_30");
            SetLampe(picS3, "grey_30");
            SetLampe(picS4, "grey_30");
            SetLampe(picS5, "grey_30");
            SetLampe(picGruen, "grey_30");
            _mode = KSMode.standby;
            _gelöscht = true;
        }
        /// <summary>
        /// portdesc is passed to SocketServer and also shown as the label text.
        /// </summary>
        public void Start(string portdesc)
        {
            lblIPAdr.Text = portdesc;
            // The server raises its events on this (GUI) thread.
            _server = new SocketServer(portdesc, true);
            _server.onClientConnect += new SocketServer.ClientConnect(_server_onClientConnect);
            _server.onClientDisconnect += new SocketServer.ClientDisconnect(_server_onClientDisconnect);
            _server.onDataReceived += new SocketServer.DataReceived(_server_onDataReceived);
            _queue = new MessageQueue();
            _worker = new Thread(WorkerThread);
            // A background thread does not keep the process alive once the form closes.
            _worker.IsBackground = true;
            _worker.Start();
        }

        /// <summary>
        /// Only queues the press; the worker acts on it later.
        /// </summary>
        public void RoteTaste()
        {
            _queue.Enqueue("roteTaste;");
        }
        public void WeisseTaste()
        {
            _queue.Enqueue("weisseTaste;");
        }

        void StartRot()
        {
            // Only acts from standby, so a repeated "As" or red press during a series is ignored.
            if (_mode.Equals(KSMode.standby))
            {
                if (!_gelöscht) Reset();

                SetLampe(picRot, "red_30");
                _mode = KSMode.starting;
                _startRotPhase = DateTime.Now;
                Senden("AS41");
            }
        }
        void StartGrün()
        {
            if (_mode.Equals(KSMode.starting))
            {
                // Clearing the flag here makes the next StartRot reset the targets of this series.
                _gelöscht = false;
                Senden("AG51");
                SetLampe(picRot, "grey_30");
                SetLampe(picGruen, "green_30");
                _mode = KSMode.shooting;
            }
        }
        void Stopp()
        {
            SetLampe(picRot, "red_30");
            SetLampe(picGruen, "grey_30");
            _mode = KSMode.nachlauf;
        }
        /// <summary>
        /// Lamps stay as they are, red and the hit lamps, until the next Reset.
        /// </summary>
        void EndeSerie()
        {
            _gelöscht = false;
            _mode = KSMode.standby;
            Senden("AE01");
        }
        /// <summary>
        /// Reached from the socket ("Ar") and from the white button through the worker; it acts in
        /// any mode, including mid-series.
        /// </summary>
        void Reset()
        {
            Treffer = new int[5];
            if (chkKlemmer.Checked)
            {
                SetLampe(picRot, "red_30");
                SetLampe(picS1, "yellow_30");
                SetLampe(picS2, "yellow_30");
                SetLampe(picS3, "yellow_30");
                SetLampe(picS4, "yellow_30");
                SetLampe(picS5, "yellow_30");
                SetLampe(picGruen, "green_30");
                _mode = KSMode.test;
                Senden("AR21");
            }
            else
            {
                SetLampe(picRot, "grey_30");
                SetLampe(picS1, "grey_30");
                SetLampe(picS2, "grey_30");
                SetLampe(picS3, "grey_30");
                SetLampe(picS4, "grey_30");
                SetLampe(picS5, "grey_30");
                SetLampe(picGruen, "grey_30");
                _mode = KSMode.standby;
                Senden("AR01");
            }
            _gelöscht = true;
        }
        void Test()
        {
            if (_mode.Equals(KSMode.standby))
            {
                SetLampe(picRot, "red_30");
                SetLampe(picS1, "yellow_30");
                SetLampe(picS2, "yellow_30");
                SetLampe(picS3, "yellow_30");
                SetLampe(picS4, "yellow_30");
                SetLampe(picS5, "yellow_30");
                SetLampe(picGruen, "green_30");
                _mode = KSMode.test;
                Senden("AT21");
            }
        }

        void Senden(string msg)
        {
            var message = string.Format("senden;{0}{1}{2}", '\u0002', msg, '\u0003');
            _queue.Enqueue(message);
        }
        void _server_onDataReceived(object sender, string sckId, string message)
        {
            var tType = message.Substring(1, 2);
            switch (tType)
            {
                case "As":
                    StartRot();
                    break;
                case "At":
                    Test();
                    break;
                case "Ar":
                    Reset();
                    break;
                case "Ai":
                    // Answered in every mode.
                    Senden("AI01");
                    break;
                default:
                    break;
            }
        }
        void _server_onClientDisconnect(object sender, string sckId)
        {
            lblIPAdr.BackColor = Color.LightGray;
        }
        void _server_onClientConnect(object sender, string sckId)
        {
            lblIPAdr.BackColor = Color.GreenYellow;
        }

        /// <summary>
        /// Loads a lamp image by resource name from Bilder, such as grey_30, red_30, yellow_30 or
        /// green_30. Called from the worker thread too, so the image is set on the GUI thread.
        /// </summary>
        void SetLampe(PictureBox pic, string picname)
        {
            Image img = (Image)_rm.GetObject(picname);
            // BeginInvoke does not wait, so the worker never blocks on the GUI thread.
            if (pic.InvokeRequired) pic.BeginInvoke(new Action(() => pic.Image = img));
            else pic.Image = img;
        }
        /// <summary>
        /// Unsubscribes, signals the worker, then polls every 20 ms for up to about 3 s until the
        /// worker ends. Any exception is swallowed, such as a null _server when Start never ran.
        /// </summary>
        void DisposeMe(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    _server.onClientConnect -= new SocketServer.ClientConnect(_server_onClientConnect);
                    _server.onClientDisconnect -= new SocketServer.ClientDisconnect(_server_onClientDisconnect);
                    _server.onDataReceived -= new SocketServer.DataReceived(_server_onDataReceived);
                    var start = DateTime.Now;
                    exitthread = true;
                    do
                    {
                        if (DateTime.Now.Subtract(start).TotalSeconds > 3) return;
                        Thread.Sleep(20);
                    } while (_worker.IsAlive);
                }
            }
            catch { }
        }

        /// <summary>
        /// Each pass handles at most one queued message, then checks the phase times, then sleeps
        /// 20 ms.
        /// </summary>
        private void WorkerThread()
        {
            double tSpan;
            string message;
            while (!exitthread)
            {
                // A null result means there is nothing to process on this pass.
                message = _queue.Dequeue();
                if (message != null)
                {
                    var elem = message.Split(';');
                    switch (elem[0])
                    {
                        case "senden":
                            _server.SocketSend(elem[1]);
                            break;
                        case "roteTaste":
                            if (!_mode.Equals(KSMode.standby)) break;
                            StartRot();
                            break;
                        case "weisseTaste":
                            Reset();
                            break;
                        default:
                            break;
                    }
                }
                // Until shooting begins, _startTime follows the clock, so the first shooting pass
                // fixes it.
                if (!_mode.Equals(KSMode.shooting) && !_mode.Equals(KSMode.nachlauf))
                {
                    _startTime = DateTime.Now;
                }
                // Example: StartRot at t0 turns green at t0+7000 ms. Shooting then lasts until
                // 10050 ms after _startTime, and nachlauf until 11000 ms, about 950 ms more,
                // before EndeSerie.
                if (_mode.Equals(KSMode.starting))
                {
                    tSpan = DateTime.Now.Subtract(_startRotPhase).TotalMilliseconds;
                    if (tSpan >= 7000) StartGrün();
                }
                else
                {
                    tSpan = DateTime.Now.Subtract(_startTime).TotalMilliseconds;
                    if (_mode.Equals(KSMode.shooting) && tSpan > 10050) Stopp();
                    if (_mode.Equals(KSMode.nachlauf) && tSpan > 11000) EndeSerie();
                }
                Thread.Sleep(20);
            }
        }

        private void picScheibe_Click(object sender, EventArgs e)
        {
            var pic = (PictureBox)sender;
            int pos = scheiben.IndexOf(pic);
            // An already-hit target is ignored before the mode is checked.
            if (Treffer[pos] != 0) return;
            if (_mode.Equals(KSMode.shooting) || _mode.Equals(KSMode.nachlauf))
            {
                var nachlauf = _mode.Equals(KSMode.nachlauf);
                Treffer[pos] = 1;
                var tSpan = DateTime.Now.Subtract(_startTime).TotalMilliseconds;
                // Example: second target (pos 1) hit 3456.7 ms into shooting gives "AT203457",
                // since "00000" rounds and pads; in nachlauf the letter is X.
                var msg = string.Format("A{0}{1}{2}", nachlauf ? "X" : "T", pos + 1, tSpan.ToString("00000"));
                Senden(msg);
                // Yellow marks a hit in time, red a hit during nachlauf.
                SetLampe(lampen[pos], nachlauf ? "red_30" : "yellow_30");
            }
        }
    }
}
