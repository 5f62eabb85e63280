/*
 * Main window holding four PnlAnlage panels, placed near the right edge of the primary screen. It
 * forwards clicks on the white and red key images to every panel. On its first activation it
 * starts each panel at the host's first IPv4 address, with a port from 4001 upward.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using SimKSx.Properties;
using lanvivan.Lib;

namespace SimKSx
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Fixed order pnlAnlage1 to pnlAnlage4, which decides both click order and which port each
        /// panel gets.
        /// </summary>
        List<PnlAnlage> anlagen;

        public frmMain()
        {
            InitializeComponent();

            StartPosition = FormStartPosition.Manual;

            int x = Screen.PrimaryScreen.WorkingArea.Width;
            int y = Screen.PrimaryScreen.WorkingArea.Height;

            // Rechts Zentriert
            Location = new Point(x - 10 - Size.Width, (y - Size.Height) / 2);

            anlagen = new List<PnlAnlage>() { pnlAnlage1, pnlAnlage2, pnlAnlage3, pnlAnlage4 };
        }

        private void picWeisseTaste_Click(object sender, EventArgs e)
        {
            foreach (PnlAnlage anlage in anlagen)
                anlage.WeisseTaste();
        }

        private void picRoteTaste_Click(object sender, EventArgs e)
        {
            foreach (PnlAnlage anlage in anlagen)
                anlage.RoteTaste();
        }

        private bool _startup = true;

        private void frmMain_Activated(object sender, EventArgs e)
        {
            // Activated fires on every activation of the window, so this flag limits startup to
            // the first one.
            if (_startup)
            {
                _startup = false;
                IPAddress ip = IPPort.GetFirstIPv4Address(Dns.GetHostName());

                int port = 4000;

                foreach (PnlAnlage anlage in anlagen)
                {
                    // Incremented before use, so pnlAnlage1 gets 4001 and pnlAnlage4 gets 4004.
                    port++;
                    string address = String.Format("{0}:{1}", ip, port);
                    anlage.Start(address);
                }
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
        }
    }
}
