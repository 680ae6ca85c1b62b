/*
 * Precomputes a tournament of four-tank battles by running each player's external program once per
 * turn and recording every result in a battle file. button1_Click checks the player list, builds
 * PlayerData from the grid, writes a header and calls randomize_matches to assign players to
 * matches. Then, for each match, initialize_match resets the board, and each turn run_programs
 * writes a state file for each tank, runs its program, reads one instruction and passes it to
 * update_actions; a shot that hits calls respawn_tank. All of these share players, currPlayers,
 * matches, collision and numErrors, so the matches must be built first and each one initialized
 * before its turns run. The menu handlers fill, load and save the player grid through a "program
 * alias" text file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Campo_de_Batalla___Calculos_Previos
{
	public partial class Form1 : Form
	{
		#region Private constant fields and arrays
		
		/// <summary>
		/// Each match always has exactly this many tanks, so the player count must be a multiple of
		/// it.
		/// </summary>
		private const int NUM_PLAYERS_SCREEN = 4;
		private const int NUM_INSTRUCTIONS = 6;
		private const int NUM_DIR = 4;
		private const int SHOT_RANGE = 5;
		/// <summary>
		/// Tanks move on a 7x7 field held inside the 9x9 collision grid; cells 1..7 are playable,
		/// and index 0 and 8 are the border walls.
		/// </summary>
		private const int GRID_SIZE = 7;
		private const int WALL = -1;
		private const int EMPTY = 0;
		private const int DANGEROUS = 9;

		private const string PROGRAM_FOLDER = "programs/";

		private const string ERROR_FILE = "error.txt";
		private const string BATTLE_FILE = PROGRAM_FOLDER + "precal.dat";
		private const string PLAYERS_FILE = PROGRAM_FOLDER + "players.txt";
		private const string DATA_FILE =  PROGRAM_FOLDER + "datos.txt";
		private const string ACTION_FILE = PROGRAM_FOLDER + "salida.txt";

		/// <summary>
		/// Start cells for slots 0..3 in collision-grid coordinates (1..7); slot i also starts
		/// facing direction i.
		/// </summary>
		private readonly int[,] startCoord = {{2, 7}, {7, 6}, {6, 1}, {1, 2}};
		/// <summary>
		/// One (dx, dy) step per direction index, in the same order as the direction letters: 0 E
		/// is +x, 1 S is -y, 2 O is -x, 3 N is +y.
		/// </summary>
		private readonly int[,] movement = {{1, 0}, {0, -1}, {-1, 0}, {0, 1}};
		/// <summary>
		/// Index order sets the priority when parsing output. Random fallbacks use only the first
		/// four (A, R, I, D), and N has no case in update_actions, so it leaves the tank as it is.
		/// </summary>
		private readonly char[] instruction = {'A', 'R', 'I', 'D', 'S', 'N'};
		private readonly char[] direction = {'E', 'S', 'O', 'N'};
					
		#endregion

		
		/// <summary>
		/// x and y are collision-grid coordinates, direction indexes movement, and num is the
		/// 1-based slot in the current match. Objects are shared between players and currPlayers,
		/// so fights adds up over the whole run, while kills and deads are reset at each match
		/// start.
		/// </summary>
		private class PlayerData
		{
			public int x;
			public int y;
			public int kills;
			public int deads;
			public int direction;
			public int fights;
			public int num;
			
			public string name;
			public string program;
		}
		
		#region private fields
		
		/// <summary>
		/// Reset at the start of each calculation and shown in the final summary.
		/// </summary>
		private int numErrors;
								
		/// <summary>
		/// matches[m, slot] holds the 0-based index into players of the tank in that slot of match
		/// m.
		/// </summary>
		private int[,] matches;
		
		private PlayerData[] players;
		private PlayerData[] currPlayers = new PlayerData[NUM_PLAYERS_SCREEN];
		/// <summary>
		/// Holds WALL on the border, EMPTY, or the 1-based slot number of the tank on that cell.
		/// </summary>
		private int[,] collision = new int[9,9];
		
		#endregion
				
		
		
		// Constructor
		public Form1() {
			InitializeComponent();
			
			// One checkbox per screen slot; item i is read as slot i by randomize_matches.
			for (int i = 0; i < NUM_PLAYERS_SCREEN; i++) {
				presetProgListBox.Items.Add(i+1, false);
			}
		}
		
		
		// Randomizes a given array using rand
		private void randomize_array(int[] array)
		{
			// Seeded with the current millisecond, so only 1000 distinct seeds exist. The loop
			// swaps each position with a random one at or after it.
			Random rand = new Random(DateTime.Now.Millisecond);
			for (int i = 0; i < array.Length; i++) {
				int randIndex = rand.Next(i, array.Length);
				int temp = array[i];
				array[i] = array[randIndex];
				array[randIndex] = temp;
			}
		}
		
		// Picks random players from competitors and decides match.
		private void randomize_matches(int totalMatches) {
			int numFixedSlots = 0;
			bool[] fixedSlots = new bool[NUM_PLAYERS_SCREEN];
			
			for (int i = 0; i < fixedSlots.Length; i++) {
				fixedSlots[i] = presetProgListBox.GetItemChecked(i);
				if (fixedSlots[i]) {
					numFixedSlots++;
				}
			}
			
			int fi = 0;
			int fn = 0;
			// Exact because button1_Click allows only multiples of four. Example: 8 players with
			// only slot 1 checked gives fixedOnes {0,4} and notFixed {1,2,3,5,6,7}.
			int[] fixedOnes = new int[numFixedSlots*(players.Length/NUM_PLAYERS_SCREEN)];
			int[] notFixed = new int[players.Length - fixedOnes.Length];
			
			for (int i = 0; i < players.Length; i++) {
				// Player i is fixed when the checkbox for slot i mod 4 is checked, so a fixed
				// player's grid position decides its group.
				if (fixedSlots[i%NUM_PLAYERS_SCREEN]) {
					fixedOnes[fi++] = i;
				}else {
					notFixed[fn++] = i;
				}
			}
			randomize_array(notFixed);
			
			fi = 0;
			fn = 0;
			
			matches = new int[totalMatches, NUM_PLAYERS_SCREEN];
			for (int i = 0; i < totalMatches; i++) {
				for (int j = 0; j < NUM_PLAYERS_SCREEN; j++) {
					// Fixed slots walk through fixedOnes in order without shuffling and wrap
					// around. For example, with slots 1 and 2 checked and 8 players, match 0 gets
					// players 0 and 1, then match 1 gets 4 and 5.
					if (fixedSlots[j]) {
						matches[i, j] = fixedOnes[fi++];
						if (fi >= fixedOnes.Length) {
							fi = 0;
						}
					}else {
						// The shuffled pool is drawn in order and reshuffled each time it runs
						// out.
						matches[i, j] = notFixed[fn++];
						if (fn >= notFixed.Length) {
							fn = 0;
							randomize_array(notFixed);
						}
					}
				}
			}
		}
		
		// Initializes a tanks coordinates and energy and creates them in a match.
		private void initialize_match(int match, StreamWriter text, StreamWriter errorFile) {
			for (int i = 0; i < NUM_PLAYERS_SCREEN; i++) {
				// Takes references, not copies, so changes made during the match also change the
				// shared entries in players.
				currPlayers[i] = players[matches[match, i]];
				currPlayers[i].num = i+1;
				currPlayers[i].fights++;
			}
								
			errorFile.WriteLine();
			for (int i = 0; i < NUM_PLAYERS_SCREEN-1; i++) {
				// Writes the lineup as 1-based player numbers on one line; the error log gets the
				// aliases joined by " vs. " so that later errors can be matched to their match.
				text.Write(matches[match, i]+1 + " ");
				errorFile.Write(currPlayers[i].name + " vs. ");
			}
			text.WriteLine(matches[match, NUM_PLAYERS_SCREEN-1]+1);
			errorFile.WriteLine(currPlayers[NUM_PLAYERS_SCREEN-1].name);
			
			// The full 9x9 grid is cleared and walls are redrawn on rows and columns 0 and 8.
			// These walls stop both movement and the shot scan, so no index ever leaves the array.
			Array.Clear(collision, 0, collision.Length);
			for (int i = 0; i <= 8; i++) {
				collision[0, i] = WALL;
				collision[8, i] = WALL;
				collision[i, 0] = WALL;
				collision[i, 8] = WALL;
			}
			
			for (int i = 0; i < NUM_PLAYERS_SCREEN; i++) {
				currPlayers[i].kills = 0;
				currPlayers[i].deads = 0;
				currPlayers[i].x = startCoord[i, 0];
				currPlayers[i].y = startCoord[i, 1];
				currPlayers[i].direction = i;
				collision[currPlayers[i].x, currPlayers[i].y] = i+1;
			}
		}
		
		// Choses the best place to respawn a tank.
		// This is calculed using the distance between tanks and placing the tank far from the rest and not close to a wall.
		// Fixed for a 7x7 grid.
		private void respawn_tank(PlayerData player) {
			// Diatance from tanks.
			int[,] tankArea = new int[GRID_SIZE, GRID_SIZE];
			// Sum of Manhattan distances from each 0-based cell to the other three tanks (x-1 and
			// y-1 convert from grid coordinates); the tank being respawned is left out.
			for (int i = 0; i < GRID_SIZE; i++) {
				for (int j = 0; j < GRID_SIZE; j++) {
					tankArea[i, j] = 0;
					for (int k = 0; k < NUM_PLAYERS_SCREEN; k++) {
						if (k != player.num-1) {
							tankArea[i, j]	+= Math.Abs(currPlayers[k].x-1 - i) +
												Math.Abs(currPlayers[k].y-1 - j);
						}
					}
				}
			}
			
			// Nearness to a certain axis (X, Y).
			int[,] nextTo = new int[GRID_SIZE, GRID_SIZE];
			Array.Clear(nextTo, 0, nextTo.Length);
			for (int i = 0; i < NUM_PLAYERS_SCREEN; i++) {
				if (i != player.num-1) {
					for (int j = 0; j < GRID_SIZE; j++) {
						nextTo[currPlayers[i].x-1, j] = DANGEROUS;
						nextTo[j, currPlayers[i].y-1] = DANGEROUS;
					}
				}
			}
			// The four max-minus-one passes give nextTo[i,j] = 9 minus the distance to the nearest
			// row or column holding another tank. For example, a cell two lines from the nearest
			// such row or column scores 7.
			for (int j = 5; j >= 0; j--) {
				for (int k = 0; k < GRID_SIZE; k++) {
					nextTo[j, k] = Math.Max(nextTo[j, k], nextTo[j+1, k]-1);
				}
			}
			for (int j = 1; j < GRID_SIZE; j++) {
				for (int k = 0; k < GRID_SIZE; k++) {
					nextTo[j, k] = Math.Max(nextTo[j, k], nextTo[j-1, k]-1);
				}
			}
			
			
			for (int j = 0; j < GRID_SIZE; j++) {
				for (int k = 5; k >= 0; k--) {
					nextTo[j, k] = Math.Max(nextTo[j, k], nextTo[j, k+1]-1);
				}
			}
			for (int j = 0; j < GRID_SIZE; j++) {
				for (int k = 1; k < GRID_SIZE; k++) {
					nextTo[j, k] = Math.Max(nextTo[j, k], nextTo[j, k-1]-1);
				}
			}
			
			
			int newX = 0;
			int newY = 0;
			int bestDanger = DANGEROUS;
			int bestDistance = 0;
			
			for (int i = 0; i < GRID_SIZE; i++) {
				for (int j = 0; j < GRID_SIZE; j++) {
					// The lowest danger wins and a tie goes to the larger distance sum; with the
					// strict comparisons the first cell in scan order keeps equal ties.
					if (bestDanger > nextTo[i, j]) {
						newX = i;
						newY = j;
						bestDanger = nextTo[i, j];
						bestDistance = tankArea[i, j];
					}else if (bestDanger == nextTo[i, j] && bestDistance < tankArea[i, j]) {
						newX = i;
						newY = j;
						bestDanger = nextTo[i, j];
						bestDistance = tankArea[i, j];
					}
				}
			}
			
			// Respawn.
			collision[player.x, player.y] = EMPTY;
			// The choice does not look at collision, and the old cell is cleared before the new
			// one is marked, so the move ends with only one cell holding this slot.
			player.x = newX+1;
			player.y = newY+1;
			collision[player.x, player.y] = player.num;
		}
		
		// Updates a "virtual map" with the tanks actions.
		private void update_actions(PlayerData player, char action, StreamWriter text) {
			int x = player.x;
			int y = player.y;
			int forwardX = movement[player.direction, 0];
			int forwardY = movement[player.direction, 1];
			PlayerData enemy;
			
			switch (action) {
				case 'A':
					// A move happens only into an EMPTY cell, so walls and other tanks block it
					// and leave the position unchanged.
					if (collision[x+forwardX, y+forwardY] == EMPTY) {
						collision[x, y] = EMPTY;
						x += forwardX;
						y += forwardY;
						collision[x, y] = player.num;
					}
					break;
				case 'D':
					player.direction = (player.direction+1)%NUM_DIR;
					break;
				case 'R':
					if (collision[x-forwardX, y-forwardY] == EMPTY) {
						collision[x, y] = EMPTY;
						x -= forwardX;
						y -= forwardY;
						collision[x, y] = player.num;
					}
					break;
				case 'I':
					player.direction = (NUM_DIR+player.direction-1)%NUM_DIR;
					break;
				case 'S':
					// The scan does not stop at the first tank: every tank within five cells
					// before a wall is hit, and each gets its own "slot x y" respawn line (0-based
					// slot).
					for (int i = 1; i <= SHOT_RANGE; i++) {
						int cell = collision[x+i*forwardX,y+i*forwardY];
						if (cell == WALL) {
							break;
						}else if (cell != EMPTY) {
							player.kills++;
							enemy = currPlayers[cell-1];
							enemy.deads++;
							respawn_tank(enemy);
							text.WriteLine("{0} {1} {2}", enemy.num-1, enemy.x, enemy.y);
						}
					}
					// -1 ends the list of hit lines after each shot, even when nothing was hit.
					text.WriteLine(-1);
					break;
			}
			
			// Updates tank position.
			player.x = x;
			player.y = y;
		}
		
		// Runs all the programs in the players in a match with the tactical information.
		// Checks for errors and fixes parsing problems.
		private void run_programs(int turn, int totalTurns, StreamWriter text, StreamWriter errorFile) {
			for(int i = 0; i < NUM_PLAYERS_SCREEN; i++) {
				// Tanks run one after another, so each program sees the moves already made by
				// earlier slots in the same turn. The first line describes the tank itself (score
				// = kills - deads, x, y, direction letter), followed by the other three in slot
				// order.
				FileInfo fileInfo = new FileInfo(DATA_FILE);
				StreamWriter sw = fileInfo.CreateText();
				
				sw.WriteLine(currPlayers[i].kills - currPlayers[i].deads +" "+
											 	 	currPlayers[i].x+" "+
											 	 	currPlayers[i].y+" "+
											 	 	direction[currPlayers[i].direction]);
				
				for(int j = 0; j < NUM_PLAYERS_SCREEN; j++) {
					if (i != j) {
						sw.WriteLine(currPlayers[j].kills - currPlayers[j].deads +" "+
												  	 	currPlayers[j].x+" "+
												 	 	currPlayers[j].y+" "+
												 	 	direction[currPlayers[j].direction]);
					}
				}
				sw.Close();
				
				// The output file is emptied before each run so a program that writes nothing is
				// not read with the previous program's instruction.
				fileInfo = new FileInfo(ACTION_FILE);
				sw = fileInfo.CreateText();				
				sw.Close();
				
				try {
					ProcessStartInfo processInfo = new ProcessStartInfo();
					processInfo.WorkingDirectory = PROGRAM_FOLDER;
					processInfo.FileName = PROGRAM_FOLDER + currPlayers[i].program;
					processInfo.CreateNoWindow = true;
					processInfo.UseShellExecute = false;
					
					Process program = Process.Start(processInfo);
					
					// programTime is in seconds, with a minimum of 0.1 and steps of 0.01; the
					// default 0.50 gives 500 ms.
					int programWait = (int)(1000*((float)programTime.Value)); //1000ms = 1s
											
					program.WaitForExit(programWait);
					if (!program.HasExited) {
						numErrors++;
						errorFile.WriteLine("{0}: El programa no alcanzó a terminar. (Turno: {1}/{2})",
						                    currPlayers[i].program, turn, totalTurns);
						if (program.Responding) {
							program.CloseMainWindow();
						}
						// A program with no window, or one still running after the close
						// request, is killed so it cannot write over the next slot's files.
						if (!program.HasExited) {
							program.Kill();
						}
					}
					program.Close();
				}catch(Exception e) {
					numErrors++;
					errorFile.WriteLine("{0}: {1} (Turno: {2}/{3})", currPlayers[i].program, e.Message, turn, totalTurns);
				}
				
				string outputStr = "";
				
				if (File.Exists(ACTION_FILE)) {
					StreamReader sr = File.OpenText(ACTION_FILE);
					outputStr = sr.ReadLine();
					sr.Close();
				}
				
				Random rand = new Random(DateTime.Now.Millisecond);
				
				if (outputStr == null) {
					outputStr = "" + instruction[rand.Next(NUM_INSTRUCTIONS-2)];
					numErrors++;
					errorFile.WriteLine("{0}: El programa no escribió instrucción alguna. (Turno: {1}/{2})", currPlayers[i].program, turn, totalTurns);
				}
				
				char realOutput = ' ';
				
				// The first letter in instruction order found anywhere in the line wins,
				// case-sensitively; for example "SA" gives A.
				for (int j = 0; j < NUM_INSTRUCTIONS; j++) {
					if (outputStr.Contains(""+instruction[j])) {
						realOutput = instruction[j];
						break;
					}
				}
				if (realOutput == ' ') {
					realOutput = instruction[rand.Next(NUM_INSTRUCTIONS-2)];
					numErrors++;
					errorFile.WriteLine("{0}: El programa no escribió alguna instrucción válida. (Salida: '{3}') (Turno: {1}/{2})", currPlayers[i].program, turn, totalTurns, outputStr);
				}
									
				text.WriteLine(realOutput);
				
				update_actions(currPlayers[i], realOutput, text);
			}
		}
		
		#region Events
		
		// Calculates the battles for the tournament generating a .dat file.
		private void button1_Click(object sender, EventArgs e) {
			// Rows come only from the loaders, since the grid does not let the user add rows.
			int numPlayers = playersInfoDataGrid.RowCount;
			if (numPlayers < NUM_PLAYERS_SCREEN) {
				MessageBox.Show("La cantidad de jugadores debe ser por lo menos "+NUM_PLAYERS_SCREEN, "¡Error!",
		                       	MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (numPlayers%NUM_PLAYERS_SCREEN != 0) {
				MessageBox.Show("La cantidad de jugadores debe ser múltiplo de "+NUM_PLAYERS_SCREEN, "¡Error!",
		                       	MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			int i = 0;
			players = new PlayerData[numPlayers];
			foreach(DataGridViewRow row in playersInfoDataGrid.Rows) {
				players[i] = new PlayerData();
				players[i].name = (string)row.Cells["Alias"].Value;
				players[i].program = (string)row.Cells["Program"].Value;
				i++;
			}
			
			numErrors = 0;
										
			DateTime initTime = DateTime.Now;
	
			FileInfo fileInfo = new FileInfo(ERROR_FILE);
			StreamWriter errorFile = fileInfo.CreateText();
			
			fileInfo = new FileInfo(BATTLE_FILE);
			StreamWriter text = fileInfo.CreateText();
			// Header of the battle file: player count, encounters, turns and turn delay. Each
			// match then writes its lineup line, followed by one instruction per tank per turn and
			// any shot lines.
			text.WriteLine(numPlayers + " " + matchCount.Value + " " + turnsCount.Value + " " + turnDelay.Value);
			
			// Each encounter is one round of matches covering every group of four; for example, 8
			// players and 3 encounters give 6 matches.
			int totalMatches = (int)matchCount.Value*(numPlayers/NUM_PLAYERS_SCREEN);
			matchProgressBar.Minimum = 0;
			matchProgressBar.Maximum = (int)turnsCount.Value;
			totalProgressBar.Minimum = 0;
			totalProgressBar.Maximum = totalMatches;
						
			randomize_matches(totalMatches);
			
			for (i = 0; i < totalMatches; i++) {
				totalProgressBar.Value = i;
				initialize_match(i, text, errorFile);			
				
				// All work runs inside this click handler, and the bars are updated before each
				// match and turn.
				for (int j = 0; j < turnsCount.Value; j++) {
					matchProgressBar.Value = j;
					run_programs(j+1, (int)turnsCount.Value, text, errorFile);
				}
				matchProgressBar.Value = (int)turnsCount.Value;
			}
			totalProgressBar.Value = totalMatches;
			
			text.Close();
			errorFile.Close();
			
			// Only hours, minutes and seconds are shown; whole days are not included.
			TimeSpan t = DateTime.Now - initTime;
			
			MessageBox.Show("Archivo de encuentros generado.\n" +
				                "Tiempo: "+ t.Hours +"h "+ t.Minutes +"m "+ t.Seconds +"s" +
				                "\nErrores: " + numErrors,
			                "Terminado",
		                    MessageBoxButtons.OK, MessageBoxIcon.Information
			               );
				                
			// Resets the bars for the next calculation.
			matchProgressBar.Value = 0;
			totalProgressBar.Value = 0;
		}
		
		// Loads all programs in the program folder.
		private void cargarProgramasToolStripMenuItem_Click(object sender, EventArgs e) {
			if (!Directory.Exists(PROGRAM_FOLDER)) {
				MessageBox.Show("No se encontró la carpeta de programas.\n", "¡Error!",
		                       	MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			string [] files = Directory.GetFiles(PROGRAM_FOLDER, "*.exe");
			playersInfoDataGrid.Rows.Clear();
			for (int i = 0; i < files.Length; i++) {
				// The folder prefix is removed to leave the file name, and the alias is that name
				// without its four-character ".exe" ending.
				files[i] = files[i].Remove(0, PROGRAM_FOLDER.Length);
				playersInfoDataGrid.Rows.Add(i+1,
				                             files[i],
				                             files[i].Remove(files[i].Length-4, 4));
			}
		}
		
		// Loads a previous saved list of players.
		private void cargarListaToolStripMenuItem_Click(object sender, EventArgs e) {
			if (!File.Exists(PLAYERS_FILE)) {
				MessageBox.Show("No se pudo abrir el archivo (el archivo no existe).\n", "¡Error!",
		                       	MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			StreamReader sr = File.OpenText(PLAYERS_FILE);
			int i = 0;
			string line = null;
			playersInfoDataGrid.Rows.Clear();
			while ((line = sr.ReadLine()) != null) {
				// The split is at the first space, so the program name cannot contain spaces but
				// the alias can. A line without a space, such as a blank one, is skipped.
				int split = line.IndexOf(" ");
				if (split < 0) {
					continue;
				}
				i++;
				playersInfoDataGrid.Rows.Add(i,
				                             line.Substring(0, split),
				                             line.Substring(split+1, line.Length-(split+1))
				                            );
			}
			sr.Close();
		}
		
		// Opens the list of players with its associated editor.
		private void editarListaToolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				ProcessStartInfo processInfo = new ProcessStartInfo();
				// The list file is opened through the shell instead of being run; any failure is
				// shown in a message box.
				processInfo.FileName = PLAYERS_FILE;							
				Process.Start(processInfo);
			}catch(Exception c) {
				MessageBox.Show("No se pudo abrir el archivo: "+c.Message+"\n", "¡Error!",
		                       	MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		// Saves the current list of players.
		private void guardarListaToolStripMenuItem_Click(object sender, EventArgs e) {
			if (!Directory.Exists(PROGRAM_FOLDER)) {
				MessageBox.Show("No se encontró la carpeta de programas.\n", "¡Error!",
		                       	MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (File.Exists(PLAYERS_FILE)) {
				DialogResult dr = MessageBox.Show("El archivo va a ser sobreescrito.\n", "Advertencia:",
				                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Warning
				                                 );
				if (dr == DialogResult.Cancel) {
					return;
				}
			}
			
			FileInfo fileInfo = new FileInfo(PLAYERS_FILE);
			StreamWriter text = fileInfo.CreateText();
			foreach(DataGridViewRow row in playersInfoDataGrid.Rows) {
				// Writes the same "program alias" line format that
				// cargarListaToolStripMenuItem_Click reads back.
				text.WriteLine(row.Cells["Program"].Value + " " + row.Cells["Alias"].Value);
			}
			text.Close();
		}
		
		private void salirToolStripMenuItem_Click(object sender, EventArgs e) {
			Close();
		}
		
		// Displays author info.
		private void acercaDeToolStripMenuItem_Click(object sender, EventArgs e) {
			MessageBox.Show("Juan Pérez Ejemplo\n", "Programado por:",
		                    MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	
		#endregion
	}
}
