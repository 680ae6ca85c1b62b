namespace Campo_de_Batalla___Calculos_Previos
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			System.Windows.Forms.DataGridViewCellStyle numberCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.turnsCount = new System.Windows.Forms.NumericUpDown();
			this.turnsLabel = new System.Windows.Forms.Label();
			this.matchCount = new System.Windows.Forms.NumericUpDown();
			this.matchLabel = new System.Windows.Forms.Label();
			this.process1 = new System.Diagnostics.Process();
			this.playersLabel = new System.Windows.Forms.Label();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.matchProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.totalProgressLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.totalProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.programaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cargarProgramasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cargarListaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editarListaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.guardarListaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.proccessButton = new System.Windows.Forms.Button();
			this.playersInfoDataGrid = new System.Windows.Forms.DataGridView();
			this.proccessErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.timeLabel = new System.Windows.Forms.Label();
			this.turnDelay = new System.Windows.Forms.NumericUpDown();
			this.waitLabel = new System.Windows.Forms.Label();
			this.programTime = new System.Windows.Forms.NumericUpDown();
			this.presetProgListBox = new System.Windows.Forms.CheckedListBox();
			this.presetLabel = new System.Windows.Forms.Label();
			this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Program = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Alias = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.matchProgressLabel = new System.Windows.Forms.ToolStripStatusLabel();
			((System.ComponentModel.ISupportInitialize)(this.turnsCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.matchCount)).BeginInit();
			this.statusStrip.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.playersInfoDataGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.proccessErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.turnDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.programTime)).BeginInit();
			this.SuspendLayout();
			// 
			// turnsCount
			// 
			this.turnsCount.Location = new System.Drawing.Point(315, 65);
			this.turnsCount.Maximum = new decimal(new int[] {
									999,
									0,
									0,
									0});
			this.turnsCount.Name = "turnsCount";
			this.turnsCount.Size = new System.Drawing.Size(50, 20);
			this.turnsCount.TabIndex = 1;
			this.turnsCount.Value = new decimal(new int[] {
									60,
									0,
									0,
									0});
			// 
			// turnsLabel
			// 
			this.turnsLabel.AutoSize = true;
			this.turnsLabel.Location = new System.Drawing.Point(315, 50);
			this.turnsLabel.Name = "turnsLabel";
			this.turnsLabel.Size = new System.Drawing.Size(40, 13);
			this.turnsLabel.TabIndex = 2;
			this.turnsLabel.Text = "Turnos";
			// 
			// matchCount
			// 
			this.matchCount.Location = new System.Drawing.Point(400, 65);
			this.matchCount.Maximum = new decimal(new int[] {
									99,
									0,
									0,
									0});
			this.matchCount.Name = "matchCount";
			this.matchCount.Size = new System.Drawing.Size(50, 20);
			this.matchCount.TabIndex = 3;
			this.matchCount.Value = new decimal(new int[] {
									3,
									0,
									0,
									0});
			// 
			// matchLabel
			// 
			this.matchLabel.AutoSize = true;
			this.matchLabel.Location = new System.Drawing.Point(400, 50);
			this.matchLabel.Name = "matchLabel";
			this.matchLabel.Size = new System.Drawing.Size(61, 13);
			this.matchLabel.TabIndex = 4;
			this.matchLabel.Text = "Encuentros";
			// 
			// process1
			// 
			this.process1.StartInfo.Domain = "";
			this.process1.StartInfo.LoadUserProfile = false;
			this.process1.StartInfo.Password = null;
			this.process1.StartInfo.StandardErrorEncoding = null;
			this.process1.StartInfo.StandardOutputEncoding = null;
			this.process1.StartInfo.UserName = "";
			this.process1.SynchronizingObject = this;
			// 
			// playersLabel
			// 
			this.playersLabel.AutoSize = true;
			this.playersLabel.Location = new System.Drawing.Point(10, 30);
			this.playersLabel.Name = "playersLabel";
			this.playersLabel.Size = new System.Drawing.Size(56, 13);
			this.playersLabel.TabIndex = 6;
			this.playersLabel.Text = "Jugadores";
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.matchProgressLabel,
									this.matchProgressBar,
									this.totalProgressLabel,
									this.totalProgressBar});
			this.statusStrip.Location = new System.Drawing.Point(0, 253);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(484, 22);
			this.statusStrip.SizingGrip = false;
			this.statusStrip.TabIndex = 7;
			this.statusStrip.Text = "statusStrip";
			// 
			// matchProgressBar
			// 
			this.matchProgressBar.Name = "matchProgressBar";
			this.matchProgressBar.Size = new System.Drawing.Size(100, 16);
			this.matchProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// totalProgressLabel
			// 
			this.totalProgressLabel.Name = "totalProgressLabel";
			this.totalProgressLabel.Size = new System.Drawing.Size(35, 17);
			this.totalProgressLabel.Text = "Total:";
			// 
			// totalProgressBar
			// 
			this.totalProgressBar.Name = "totalProgressBar";
			this.totalProgressBar.Size = new System.Drawing.Size(100, 16);
			this.totalProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.programaToolStripMenuItem,
									this.ayudaToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(484, 24);
			this.menuStrip1.TabIndex = 8;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// programaToolStripMenuItem
			// 
			this.programaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.cargarProgramasToolStripMenuItem,
									this.toolStripSeparator1,
									this.cargarListaToolStripMenuItem,
									this.editarListaToolStripMenuItem,
									this.guardarListaToolStripMenuItem,
									this.toolStripSeparator2,
									this.salirToolStripMenuItem});
			this.programaToolStripMenuItem.Name = "programaToolStripMenuItem";
			this.programaToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			this.programaToolStripMenuItem.Text = "&Programa";
			// 
			// cargarProgramasToolStripMenuItem
			// 
			this.cargarProgramasToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cargarProgramasToolStripMenuItem.Image")));
			this.cargarProgramasToolStripMenuItem.Name = "cargarProgramasToolStripMenuItem";
			this.cargarProgramasToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.cargarProgramasToolStripMenuItem.Text = "Cargar Programas";
			this.cargarProgramasToolStripMenuItem.Click += new System.EventHandler(this.cargarProgramasToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
			// 
			// cargarListaToolStripMenuItem
			// 
			this.cargarListaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cargarListaToolStripMenuItem.Image")));
			this.cargarListaToolStripMenuItem.Name = "cargarListaToolStripMenuItem";
			this.cargarListaToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.cargarListaToolStripMenuItem.Text = "Cargar Lista";
			this.cargarListaToolStripMenuItem.Click += new System.EventHandler(this.cargarListaToolStripMenuItem_Click);
			// 
			// editarListaToolStripMenuItem
			// 
			this.editarListaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editarListaToolStripMenuItem.Image")));
			this.editarListaToolStripMenuItem.Name = "editarListaToolStripMenuItem";
			this.editarListaToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.editarListaToolStripMenuItem.Text = "Editar Lista";
			this.editarListaToolStripMenuItem.Click += new System.EventHandler(this.editarListaToolStripMenuItem_Click);
			// 
			// guardarListaToolStripMenuItem
			// 
			this.guardarListaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("guardarListaToolStripMenuItem.Image")));
			this.guardarListaToolStripMenuItem.Name = "guardarListaToolStripMenuItem";
			this.guardarListaToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.guardarListaToolStripMenuItem.Text = "Guardar Lista";
			this.guardarListaToolStripMenuItem.Click += new System.EventHandler(this.guardarListaToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(158, 6);
			// 
			// salirToolStripMenuItem
			// 
			this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
			this.salirToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.salirToolStripMenuItem.Text = "&Salir";
			this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
			// 
			// ayudaToolStripMenuItem
			// 
			this.ayudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.acercaDeToolStripMenuItem});
			this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
			this.ayudaToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
			this.ayudaToolStripMenuItem.Text = "&Ayuda";
			// 
			// acercaDeToolStripMenuItem
			// 
			this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
			this.acercaDeToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.acercaDeToolStripMenuItem.Text = "Acerca de...";
			this.acercaDeToolStripMenuItem.Click += new System.EventHandler(this.acercaDeToolStripMenuItem_Click);
			// 
			// proccessButton
			// 
			this.proccessButton.BackColor = System.Drawing.Color.Transparent;
			this.proccessButton.Location = new System.Drawing.Point(400, 217);
			this.proccessButton.Name = "proccessButton";
			this.proccessButton.Size = new System.Drawing.Size(75, 23);
			this.proccessButton.TabIndex = 9;
			this.proccessButton.Text = "Calcular";
			this.proccessButton.UseVisualStyleBackColor = false;
			this.proccessButton.Click += new System.EventHandler(this.button1_Click);
			// 
			// playersInfoDataGrid
			// 
			this.playersInfoDataGrid.AllowUserToAddRows = false;
			this.playersInfoDataGrid.AllowUserToResizeRows = false;
			this.playersInfoDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.playersInfoDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.playersInfoDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.playersInfoDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.Number,
									this.Program,
									this.Alias});
			this.playersInfoDataGrid.Location = new System.Drawing.Point(10, 50);
			this.playersInfoDataGrid.Name = "playersInfoDataGrid";
			this.playersInfoDataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
			this.playersInfoDataGrid.RowHeadersVisible = false;
			this.playersInfoDataGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.playersInfoDataGrid.Size = new System.Drawing.Size(280, 193);
			this.playersInfoDataGrid.TabIndex = 19;
			// 
			// proccessErrorProvider
			// 
			this.proccessErrorProvider.ContainerControl = this;
			// 
			// timeLabel
			// 
			this.timeLabel.AutoSize = true;
			this.timeLabel.Location = new System.Drawing.Point(400, 100);
			this.timeLabel.Name = "timeLabel";
			this.timeLabel.Size = new System.Drawing.Size(66, 13);
			this.timeLabel.TabIndex = 22;
			this.timeLabel.Text = "Retraso [ms]";
			// 
			// turnDelay
			// 
			this.turnDelay.Location = new System.Drawing.Point(400, 115);
			this.turnDelay.Maximum = new decimal(new int[] {
									500,
									0,
									0,
									0});
			this.turnDelay.Name = "turnDelay";
			this.turnDelay.Size = new System.Drawing.Size(50, 20);
			this.turnDelay.TabIndex = 23;
			this.turnDelay.Value = new decimal(new int[] {
									40,
									0,
									0,
									0});
			// 
			// waitLabel
			// 
			this.waitLabel.AutoSize = true;
			this.waitLabel.Location = new System.Drawing.Point(315, 100);
			this.waitLabel.Name = "waitLabel";
			this.waitLabel.Size = new System.Drawing.Size(54, 13);
			this.waitLabel.TabIndex = 24;
			this.waitLabel.Text = "Espera [s]";
			// 
			// programTime
			// 
			this.programTime.DecimalPlaces = 2;
			this.programTime.Increment = new decimal(new int[] {
									1,
									0,
									0,
									131072});
			this.programTime.Location = new System.Drawing.Point(315, 115);
			this.programTime.Minimum = new decimal(new int[] {
									1,
									0,
									0,
									65536});
			this.programTime.Name = "programTime";
			this.programTime.Size = new System.Drawing.Size(50, 20);
			this.programTime.TabIndex = 25;
			this.programTime.Value = new decimal(new int[] {
									50,
									0,
									0,
									131072});
			// 
			// presetProgListBox
			// 
			this.presetProgListBox.BackColor = System.Drawing.SystemColors.Control;
			this.presetProgListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.presetProgListBox.CausesValidation = false;
			this.presetProgListBox.CheckOnClick = true;
			this.presetProgListBox.FormattingEnabled = true;
			this.presetProgListBox.Location = new System.Drawing.Point(315, 180);
			this.presetProgListBox.Name = "presetProgListBox";
			this.presetProgListBox.Size = new System.Drawing.Size(50, 60);
			this.presetProgListBox.TabIndex = 29;
			// 
			// presetLabel
			// 
			this.presetLabel.AutoSize = true;
			this.presetLabel.Location = new System.Drawing.Point(315, 165);
			this.presetLabel.Name = "presetLabel";
			this.presetLabel.Size = new System.Drawing.Size(51, 13);
			this.presetLabel.TabIndex = 30;
			this.presetLabel.Text = "Dejar Fijo";
			// 
			// Number
			// 
			numberCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			numberCellStyle.BackColor = System.Drawing.SystemColors.Control;
			numberCellStyle.Format = "N0";
			numberCellStyle.NullValue = null;
			this.Number.DefaultCellStyle = numberCellStyle;
			this.Number.HeaderText = "";
			this.Number.MinimumWidth = 30;
			this.Number.Name = "Number";
			this.Number.ReadOnly = true;
			this.Number.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Number.Width = 30;
			// 
			// Program
			// 
			this.Program.HeaderText = "Programa";
			this.Program.MinimumWidth = 50;
			this.Program.Name = "Program";
			this.Program.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Alias
			// 
			this.Alias.HeaderText = "Pseudonimo";
			this.Alias.MinimumWidth = 50;
			this.Alias.Name = "Alias";
			this.Alias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Alias.Width = 150;
			// 
			// matchProgressLabel
			// 
			this.matchProgressLabel.Name = "matchProgressLabel";
			this.matchProgressLabel.Size = new System.Drawing.Size(39, 17);
			this.matchProgressLabel.Text = "Turno:";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 275);
			this.Controls.Add(this.presetLabel);
			this.Controls.Add(this.presetProgListBox);
			this.Controls.Add(this.programTime);
			this.Controls.Add(this.waitLabel);
			this.Controls.Add(this.turnDelay);
			this.Controls.Add(this.timeLabel);
			this.Controls.Add(this.playersInfoDataGrid);
			this.Controls.Add(this.proccessButton);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.playersLabel);
			this.Controls.Add(this.matchLabel);
			this.Controls.Add(this.matchCount);
			this.Controls.Add(this.turnsLabel);
			this.Controls.Add(this.turnsCount);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "Campo de Batalla - Cálculos Previos";
			((System.ComponentModel.ISupportInitialize)(this.turnsCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.matchCount)).EndInit();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.playersInfoDataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.proccessErrorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.turnDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.programTime)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.NumericUpDown turnsCount;
		private System.Windows.Forms.Label turnsLabel;
		private System.Windows.Forms.NumericUpDown matchCount;
		private System.Windows.Forms.Label matchLabel;
		private System.Diagnostics.Process process1;
		private System.Windows.Forms.Label playersLabel;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.Button proccessButton;
		private System.Windows.Forms.ToolStripProgressBar matchProgressBar;
		private System.Windows.Forms.DataGridView playersInfoDataGrid;
		private System.Windows.Forms.ErrorProvider proccessErrorProvider;
		private System.Windows.Forms.NumericUpDown turnDelay;
		private System.Windows.Forms.Label timeLabel;
		private System.Windows.Forms.ToolStripMenuItem programaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cargarProgramasToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem cargarListaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem guardarListaToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
		private System.Windows.Forms.NumericUpDown programTime;
		private System.Windows.Forms.Label waitLabel;
		private System.Windows.Forms.CheckedListBox presetProgListBox;
		private System.Windows.Forms.ToolStripStatusLabel totalProgressLabel;
		private System.Windows.Forms.ToolStripProgressBar totalProgressBar;
		private System.Windows.Forms.ToolStripMenuItem editarListaToolStripMenuItem;
		private System.Windows.Forms.Label presetLabel;
		private System.Windows.Forms.DataGridViewTextBoxColumn Number;
		private System.Windows.Forms.DataGridViewTextBoxColumn Program;
		private System.Windows.Forms.DataGridViewTextBoxColumn Alias;
		private System.Windows.Forms.ToolStripStatusLabel matchProgressLabel;
	}
}
