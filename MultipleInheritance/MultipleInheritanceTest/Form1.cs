/*
 * Main window where each button runs one static entry point. The Sample buttons run the matching
 * SampleN.Do, and the debug buttons run zCheck.Check, Check2.Do and zMemberMapCreator.Do.
 */
using System;
using System.Windows.Forms;

namespace MultipleInheritanceTest
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // This must run first, because it creates the buttons and wires their Click events to
            // the handlers below.
            InitializeComponent();
        }

        private void yCheck_Click(object sender, EventArgs e)
        {
			zCheck.Check();
        }

		private void ySample2_Click(object sender, EventArgs e)
		{
			Sample2.Do();
		}

		private void ySample1_Click(object sender, EventArgs e)
		{
			Sample1.Do();
		}

		private void ySample3_Click(object sender, EventArgs e)
		{
			Sample3.Do();
		}

		private void ySample4_Click(object sender, EventArgs e)
		{
			Sample4.Do();
		}

		private void ySample5_Click(object sender, EventArgs e)
		{
			Sample5.Do();
		}

		private void yCheck2_Click(object sender, EventArgs e)
		{
			Check2.Do();
		}

		private void yMemberMap_Click(object sender, EventArgs e)
		{
			zMemberMapCreator.Do();
		}

		private void ySample6_Click(object sender, EventArgs e)
		{
			Sample6.Do();
		}
    }
}
