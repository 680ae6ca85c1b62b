/*
 * Tests that drive the main window through its menus and the Calcular button, using shell-script
 * contestants in a temporary folder, and check the grid, the dialog texts and the files
 * programs/precal.dat, programs/players.txt and error.txt. Each test gets a fresh current folder
 * and a shown Form1 from the constructor, and Dispose removes both. Answer runs a user action
 * while a timer captures and closes the dialog it opens. Contestant and Sequence write runnable
 * scripts, and Players loads them into the grid through Cargar Lista before Calcular is pressed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Form1 is driven on one thread at a time, and the tests change the current directory.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Campo_de_Batalla___Calculos_Previos
{
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// Read at field initialisation, before the constructor changes the current folder, so
		/// Dispose can restore the runner's folder.
		/// </summary>
		private readonly string oldFolder = Directory.GetCurrentDirectory();
		private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private readonly Form1 form;
		
		// Each test runs in a folder of its own, with a new main window.
		public Form1Tests() {
			Directory.CreateDirectory(folder);
			// Every relative path below, such as "programs", resolves against this per-test
			// folder.
			Directory.SetCurrentDirectory(folder);
			form = new Form1();
			// Calcular takes a click only while the window shows.
			form.Show();
		}
		
		/// <summary>
		/// The form is disposed first, and the old folder is restored before deleting, so the
		/// process does not sit inside the folder it removes.
		/// </summary>
		public void Dispose() {
			form.Dispose();
			Directory.SetCurrentDirectory(oldFolder);
			Directory.Delete(folder, true);
		}
		
		#region Helpers
		
		// Runs a user's action and answers the dialog that it opens; gives "caption | message".
		private static string Answer(Action action, DialogResult answer = DialogResult.OK) {
			// Stays null when no window other than Form1 opens while the action runs; GuardarLista
			// relies on that to prove no warning was shown.
			string seen = null;
			// A Windows Forms timer ticks on the UI thread, so it still fires while the modal
			// dialog's message loop runs inside action().
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate {
				foreach (Form dialog in Application.OpenForms) {
					// Any open form that is not the main window is taken to be the dialog.
					if (!(dialog is Form1)) {
						timer.Stop();
						// Mono's message box keeps its message in this field.
						FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						seen = dialog.Text + " | " + message.GetValue(dialog);
						// Setting DialogResult closes the modal dialog and makes its Show call
						// return this answer to the code under test.
						dialog.DialogResult = answer;
						return;
					}
				}
			};
			timer.Start();
			action();
			// Disposed only after the action returns; if no dialog ever opened, it kept polling
			// until then.
			timer.Dispose();
			return seen;
		}
		
		/// <summary>
		/// Does nothing if no top-level menu holds the item name.
		/// </summary>
		private void Click(string menuItem) {
			// Mono's Find does not look into the drop-down menus.
			foreach (ToolStripMenuItem menu in form.MainMenuStrip.Items) {
				if (menu.DropDownItems.ContainsKey(menuItem)) {
					menu.DropDownItems[menuItem].PerformClick();
					return;
				}
			}
		}
		
		private string Calculate() {
			// Gives the closing dialog of Calcular, either the finished report or a refusal.
			return Answer(((Button)form.Controls["proccessButton"]).PerformClick);
		}
		
		private void Set(string control, decimal value) {
			((NumericUpDown)form.Controls[control]).Value = value;
		}
		
		/// <summary>
		/// Slots are indexes into the preset list, whose items are 1 to 4, so valid slots are 0 to
		/// 3.
		/// </summary>
		private void Fix(params int[] slots) {
			foreach (int slot in slots) {
				((CheckedListBox)form.Controls["presetProgListBox"]).SetItemChecked(slot, true);
			}
		}
		
		/// <summary>
		/// Each row reads as "number exe name", for example "1 uno.exe El Primero".
		/// </summary>
		private List<string> Rows() {
			return ((DataGridView)form.Controls["playersInfoDataGrid"]).Rows.Cast<DataGridViewRow>()
				.Select(row => row.Cells[0].Value + " " + row.Cells[1].Value + " " + row.Cells[2].Value).ToList();
		}
		
		// Writes programs/NAME.exe, a shell script contestant.
		private static void Contestant(string name, string body) {
			Directory.CreateDirectory("programs");
			// The .exe suffix is what the program lists as contestants; the body is an sh script.
			File.WriteAllText("programs/" + name + ".exe", "#!/bin/sh\n" + body + "\n");
			// Waits for chmod so the script is runnable before any test starts it.
			Process.Start("chmod", "+x programs/" + name + ".exe").WaitForExit();
		}
		
		// Writes a contestant that answers the letters of moves, one a turn.
		private static void Sequence(string name, string moves) {
			// Each run appends an x to NAME.n and cuts the letter at that length: the first run
			// reads "x" and takes letter 1, the second "xx" and letter 2. The counter file lands
			// wherever the contestant runs.
			Contestant(name, "n=$(cat " + name + ".n 2>/dev/null)x; echo $n > " + name + ".n\n" +
			                 "echo " + moves + " | cut -c${#n} > salida.txt");
		}
		
		// Fills the grid through Cargar Lista.
		private void Players(params string[] lines) {
			Directory.CreateDirectory("programs");
			File.WriteAllLines("programs/players.txt", lines);
			// Loading goes through the menu, so the grid is refilled exactly as a user would do
			// it.
			Click("cargarListaToolStripMenuItem");
		}
		
		#endregion
		
		#region Menus and Calcular
		
		[Fact]
		public void Start_OpensMainWindowWithDefaults() {
			Assert.Equal("Campo de Batalla - Cálculos Previos", form.Text);
			CheckedListBox preset = (CheckedListBox)form.Controls["presetProgListBox"];
			Assert.Equal(new object[] {1, 2, 3, 4}, preset.Items.Cast<object>());
			Assert.Equal(new decimal[] {60, 3, 0.50m, 40},
			             new[] {"turnsCount", "matchCount", "programTime", "turnDelay"}.Select(n => ((NumericUpDown)form.Controls[n]).Value));
		}
		
		[Fact]
		public void CargarProgramas_FillsGridFromExes_OrRefusesWithoutFolder() {
			// Asked before any programs folder exists, so the refusal comes first.
			Assert.Equal("¡Error! | No se encontró la carpeta de programas.\n", Answer(() => Click("cargarProgramasToolStripMenuItem")));
			Contestant("uno", "");
			Contestant("dos", "");
			File.WriteAllText("programs/notas.txt", "");
			Click("cargarProgramasToolStripMenuItem");
			List<string> rows = Rows();
			// The file listing order is not fixed, so names are sorted after cutting off "n ";
			// notas.txt is left out because it is not an .exe.
			Assert.Equal(new[] {"dos.exe dos", "uno.exe uno"}, rows.Select(r => r.Substring(2)).OrderBy(r => r));
			// Numbers follow row order whatever the names are.
			Assert.Equal(new[] {"1", "2"}, rows.Select(r => r.Substring(0, 1)));
		}
		
		[Fact]
		public void CargarLista_FillsGridFromPlayersFile_OrRefusesWithoutIt() {
			Assert.Equal("¡Error! | No se pudo abrir el archivo (el archivo no existe).\n", Answer(() => Click("cargarListaToolStripMenuItem")));
			Players("uno.exe El Primero", "dos.exe Dos");
			Assert.Equal(new[] {"1 uno.exe El Primero", "2 dos.exe Dos"}, Rows());
		}
		
		[Fact]
		public void EditarLista_ReportsWhenTheFileCannotBeOpened() {
			// Under Mono the shell open of players.txt fails, and the program says so.
			Players("uno.exe Uno");
			Assert.StartsWith("¡Error! | No se pudo abrir el archivo: ", Answer(() => Click("editarListaToolStripMenuItem")));
		}
		
		[Fact]
		public void GuardarLista_WritesProgramFirst_OrRefusesWithoutFolder() {
			Assert.Equal("¡Error! | No se encontró la carpeta de programas.\n", Answer(() => Click("guardarListaToolStripMenuItem")));
			Players("uno.exe El Primero", "dos.exe Dos");
			// With players.txt gone, saving shows no overwrite warning, so Answer sees no dialog.
			File.Delete("programs/players.txt");
			Assert.Null(Answer(() => Click("guardarListaToolStripMenuItem")));
			Assert.Equal(new[] {"uno.exe El Primero", "dos.exe Dos"}, File.ReadAllLines("programs/players.txt"));
		}
		
		[Fact]
		public void Salir_ClosesTheWindow() {
			Click("salirToolStripMenuItem");
			Assert.True(form.IsDisposed);
		}
		
		[Fact]
		public void AcercaDe_ShowsTheAuthor() {
			Assert.StartsWith("Programado por: | ", Answer(() => Click("acercaDeToolStripMenuItem")));
		}
		
		[Fact]
		public void Calcular_WritesTheBattleFile() {
			for (int i = 1; i <= 4; i++) {
				Contestant("p" + i, "echo N > salida.txt");
			}
			Players("p1.exe a", "p2.exe b", "p3.exe c", "p4.exe d");
			Set("turnsCount", 2);
			Set("matchCount", 1);
			string done = Calculate();
			Assert.StartsWith("Terminado | Archivo de encuentros generado.\nTiempo: 0h ", done);
			Assert.EndsWith("\nErrores: 0", done);
			string[] battle = File.ReadAllLines("programs/precal.dat");
			// The header holds player count, match count, turns and turn delay: here 4, 1, 2 and
			// 40.
			Assert.Equal("4 1 2 40", battle[0]);
			Assert.Equal(new[] {"1", "2", "3", "4"}, battle[1].Split(' ').OrderBy(n => n));
			// Four players times two turns gives eight letters after the order line.
			Assert.Equal(Enumerable.Repeat("N", 8), battle.Skip(2));
		}
		
		#endregion
		
		#region Rules
		
		[Fact]
		public void Calcular_RefusesTooFewAndNotMultipleOfFour() {
			Players("a.exe a", "b.exe b", "c.exe c");
			Assert.Equal("¡Error! | La cantidad de jugadores debe ser por lo menos 4", Calculate());
			Players("a.exe a", "b.exe b", "c.exe c", "d.exe d", "e.exe e");
			Assert.Equal("¡Error! | La cantidad de jugadores debe ser múltiplo de 4", Calculate());
			// A refused Calcular writes neither the battle file nor the error log.
			Assert.False(File.Exists("programs/precal.dat") || File.Exists("error.txt"));
		}
		
		[Fact]
		public void Calcular_PlaysMovesTurnsShotsHitsAndRespawns() {
			// Slot j holds player j: 0 at (2,7) facing E, 1 at (7,6) S, 2 at (6,1) O, 3 at (1,2) N.
			// 0 walks E until 1 blocks it; 1 backs up, turns right, walks and hits 0; 2 turns left,
			// hits the wall and shoots at it; 3 waits and keeps what it reads in its last turn.
			Sequence("s0", "AAAA");
			Sequence("s1", "RDAS");
			Sequence("s2", "IASN");
			Contestant("s3", "cp datos.txt visto.txt; echo N > salida.txt");
			Players("s0.exe a", "s1.exe b", "s2.exe c", "s3.exe d");
			Fix(0, 1, 2, 3);
			Set("turnsCount", 4);
			Set("matchCount", 1);
			Calculate();
			// Shots (S) are followed in the file by the extra lines the expected text lists, such
			// as "-1" and "0 3 5".
			Assert.Equal(new[] {"4 1 4 40", "1 2 3 4",
			                    "A", "R", "I", "N",
			                    "A", "D", "A", "N",
			                    "A", "A", "S", "-1", "N",
			                    "A", "S", "0 3 5", "-1", "N", "N"}, File.ReadAllLines("programs/precal.dat"));
			// s3 copies datos.txt beside itself, so this is the input it read in its last turn.
			Assert.Equal(new[] {"0 1 2 N", "-1 3 5 E", "1 6 7 O", "0 6 1 S"}, File.ReadAllLines("programs/visto.txt"));
		}
		
		[Fact]
		public void Calcular_KeepsFixedSlotsAndGivesEveryoneTheSameMatches() {
			string[] lines = new string[8];
			for (int i = 0; i < 8; i++) {
				Contestant("p" + i, "echo N > salida.txt");
				lines[i] = "p" + i + ".exe p" + i;
			}
			Players(lines);
			Fix(1);
			Set("turnsCount", 1);
			// Match count stays at its default of 3: eight players in groups of four give 6
			// matches.
			Calculate();
			// With one turn, each match is its line of players and then four letters.
			List<int[]> matches = File.ReadAllLines("programs/precal.dat").Skip(1).Where((line, i) => i % 5 == 0)
				.Select(line => line.Split(' ').Select(int.Parse).ToArray()).ToList();
			Assert.Equal(6, matches.Count);
			// Fixing slot 1 keeps players whose number minus one leaves 1 modulo 4, that is 2 and
			// 6, in the second place of every match.
			Assert.All(matches, match => Assert.Equal(1, (match[1]-1) % 4));
			// Every player takes part in exactly the match count, 3 matches.
			Assert.All(Enumerable.Range(1, 8), player => Assert.Equal(3, matches.Count(match => match.Contains(player))));
		}
		
		[Fact]
		public void Calcular_LogsProgramErrorsAndReadsTheFirstValidLetter() {
			Contestant("lento", "sleep 2; echo A > salida.txt");
			Contestant("mudo", "");
			Contestant("malo", "echo X > salida.txt");
			Contestant("doble", "echo SA > salida.txt");
			Players("lento.exe lento", "mudo.exe mudo", "malo.exe malo", "doble.exe doble");
			Fix(0, 1, 2, 3);
			Set("turnsCount", 1);
			Set("matchCount", 1);
			// A 0.2 s limit cuts off lento's two-second sleep, giving it two errors.
			Set("programTime", 0.2m);
			Assert.EndsWith("\nErrores: 4", Calculate());
			// The log opens with an empty line and a heading naming the match; doble's "SA" logs
			// nothing.
			Assert.Equal(new[] {"", "lento vs. mudo vs. malo vs. doble",
			                    "lento.exe: El programa no alcanzó a terminar. (Turno: 1/1)",
			                    "lento.exe: El programa no escribió instrucción alguna. (Turno: 1/1)",
			                    "mudo.exe: El programa no escribió instrucción alguna. (Turno: 1/1)",
			                    "malo.exe: El programa no escribió alguna instrucción válida. (Salida: 'X') (Turno: 1/1)"},
			             File.ReadAllLines("error.txt"));
			string[] battle = File.ReadAllLines("programs/precal.dat");
			Assert.All(battle.Skip(2).Take(3), letter => Assert.Contains(letter, new[] {"A", "R", "I", "D"}));
			// battle[5] is doble's letter, the fourth after the order line.
			Assert.Equal("A", battle[5]);
		}
		
		[Fact]
		public void GuardarLista_RoundTripsAndCancelKeepsTheFile() {
			Players("uno.exe El Primero", "dos.exe Dos");
			// The list file already exists after Players, so saving warns before overwriting it.
			Assert.Equal("Advertencia: | El archivo va a ser sobreescrito.\n", Answer(() => Click("guardarListaToolStripMenuItem")));
			Click("cargarListaToolStripMenuItem");
			Assert.Equal(new[] {"1 uno.exe El Primero", "2 dos.exe Dos"}, Rows());
			File.WriteAllText("programs/players.txt", "otro.exe Otro\n");
			// Cancelling the warning leaves the hand-written file untouched.
			Answer(() => Click("guardarListaToolStripMenuItem"), DialogResult.Cancel);
			Assert.Equal("otro.exe Otro\n", File.ReadAllText("programs/players.txt"));
		}
		
		#endregion
	}
}
