/*
 * Shows the progress of an incoming SysEx transfer by polling, every 250 ms, a byte counter that
 * is shared through a StrongBox and filled elsewhere. Load is enabled once the count equals the
 * expected size. The timer is stopped and disposed when the form closes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AlphaJuno
{
    public partial class DialogSysexReceive : Form
    {
        private StrongBox<int> oRecvBytes;
        private int TargetBytes;
        private System.Windows.Forms.Timer myTimer;

        public DialogSysexReceive(StrongBox<int> recvbytes, int targetbytes, String msg)
        {
            InitializeComponent();
            lblMessage.Text = msg;
            oRecvBytes = recvbytes;
            TargetBytes = targetbytes;

            myTimer = new Timer();
            myTimer.Interval = 250;
            myTimer.Tick += new EventHandler(TimerEventProcessor);
            myTimer.Start();
            btnLoad.Enabled = false;
        }

        // This is the method to run when the timer is raised.
        private void TimerEventProcessor(Object myObject,
                                                EventArgs myEventArgs)
        {
            txtBytesReceived.Text = oRecvBytes.Value.ToString();
            // Compared for equality only, so Load is enabled when the counter equals targetbytes
            // exactly.
            if (oRecvBytes.Value == TargetBytes)
                btnLoad.Enabled = true;
        }

        private void SysexReceiveDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            myTimer.Stop();
            myTimer.Dispose();
        }

    }
}
