using System;
using System.Windows.Forms;

namespace Campo_de_Batalla___Calculos_Previos
{
	static class Program
	{
		// Starts the program with its main window.
		[STAThread]
		static void Main() {
			Application.Run(new Form1());
		}
	}
}
