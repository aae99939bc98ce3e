using System;
using System.Windows.Forms;

namespace PriteNia2008
{
	public partial class PriteNia : Form
	{
		/// <summary>
		/// Creates every control, lets InitializeTrainingLayout and
		/// InitializeSplitAndNormalizationLayout set up theirs, lays out the rest, wires the
		/// handlers and builds the menu and the tabs.
		/// </summary>
		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.A = new Steema.TeeChart.Styles.Points();
			this.EnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.JapaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VietnameseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabDataVisualization = new System.Windows.Forms.TabPage();
			this.chk3DOutputNNVisualization = new System.Windows.Forms.CheckBox();
			this.tChartOutputNNVisual = new Steema.TeeChart.TChart();
			this.chk3DOutputVisualization = new System.Windows.Forms.CheckBox();
			this.chk3DInputVisualization = new System.Windows.Forms.CheckBox();
			this.tChartOutputVisual = new Steema.TeeChart.TChart();
			this.tChartInputVisual = new Steema.TeeChart.TChart();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.radViewTestingData = new System.Windows.Forms.RadioButton();
			this.radViewTrainingData = new System.Windows.Forms.RadioButton();
			this.radViewAll = new System.Windows.Forms.RadioButton();
			this.tabPrintResult = new System.Windows.Forms.TabPage();
			this.lblTestingData = new System.Windows.Forms.Label();
			this.lblTrainingData = new System.Windows.Forms.Label();
			this.lblOutputBasedOn = new System.Windows.Forms.Label();
			this.txtYbased = new System.Windows.Forms.TextBox();
			this.txtGroup1B = new System.Windows.Forms.TextBox();
			this.txtGroup2B = new System.Windows.Forms.TextBox();
			this.txtGroup3B = new System.Windows.Forms.TextBox();
			this.txtGroup1A = new System.Windows.Forms.TextBox();
			this.txtGroup2A = new System.Windows.Forms.TextBox();
			this.txtGroup3A = new System.Windows.Forms.TextBox();
			this.txtThreshold2 = new System.Windows.Forms.TextBox();
			this.txtThreshold1 = new System.Windows.Forms.TextBox();
			this.lblNote = new System.Windows.Forms.Label();
			this.btnPrintResult = new System.Windows.Forms.Button();
			this.lblGroup3 = new System.Windows.Forms.Label();
			this.lblGroup2 = new System.Windows.Forms.Label();
			this.lblThreshold2 = new System.Windows.Forms.Label();
			this.lblGroup1 = new System.Windows.Forms.Label();
			this.lblThreshold1 = new System.Windows.Forms.Label();
			this.tabTraining = new System.Windows.Forms.TabPage();
			this.grp_Training_Graph = new System.Windows.Forms.GroupBox();
			this.tChartErrorGraph = new Steema.TeeChart.TChart();
			this.testing_line = new Steema.TeeChart.Styles.FastLine();
			this.training_line = new Steema.TeeChart.Styles.FastLine();
			this.btnSaveError = new System.Windows.Forms.Button();
			this.tChartLearningRate = new Steema.TeeChart.TChart();
			this.learning_line = new Steema.TeeChart.Styles.FastLine();
			this.chkAutoMinValue = new System.Windows.Forms.CheckBox();
			this.txtLastInformation = new System.Windows.Forms.TextBox();
			this.chkShowTrainingGraph = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnLoadWeightBinary = new System.Windows.Forms.Button();
			this.btnSaveWeightBinary = new System.Windows.Forms.Button();
			this.btnSaveWeightText = new System.Windows.Forms.Button();
			this.prgEpoch = new System.Windows.Forms.ProgressBar();
			this.lblEpochProgress = new System.Windows.Forms.Label();
			this.lblTestingErrorProgress = new System.Windows.Forms.Label();
			this.prgTestingMSE = new System.Windows.Forms.ProgressBar();
			this.prgTime = new System.Windows.Forms.ProgressBar();
			this.prgTrainingMSE = new System.Windows.Forms.ProgressBar();
			this.lblTimeProgress = new System.Windows.Forms.Label();
			this.lblTrainingErrorProgress = new System.Windows.Forms.Label();
			this.btnTraining = new System.Windows.Forms.Button();
			this.btnResetWeights = new System.Windows.Forms.Button();
			this.grp_Weight_Graph = new System.Windows.Forms.GroupBox();
			this.btnSaveWeightGraph = new System.Windows.Forms.Button();
			this.chkAutoMinValue1 = new System.Windows.Forms.CheckBox();
			this.tChartInJK = new Steema.TeeChart.TChart();
			this.inJ_line = new Steema.TeeChart.Styles.FastLine();
			this.inK_line = new Steema.TeeChart.Styles.FastLine();
			this.tChartWeightIJ = new Steema.TeeChart.TChart();
			this.weightIJline = new Steema.TeeChart.Styles.FastLine();
			this.weightJKline = new Steema.TeeChart.Styles.FastLine();
			this.tabTrainingParam = new System.Windows.Forms.TabPage();
			this.grpViewTrainingWeight = new System.Windows.Forms.GroupBox();
			this.lblInputOfOutput = new System.Windows.Forms.Label();
			this.lblInputOfHidden = new System.Windows.Forms.Label();
			this.cboAverageInputOfOutput = new System.Windows.Forms.ComboBox();
			this.cboAverageInputOfHidden = new System.Windows.Forms.ComboBox();
			this.lblAverageInput = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cboWJKto = new System.Windows.Forms.ComboBox();
			this.cboWJKfrom = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cboWIJto = new System.Windows.Forms.ComboBox();
			this.cboWIJfrom = new System.Windows.Forms.ComboBox();
			this.lblFromNeuron = new System.Windows.Forms.Label();
			this.lblToNeuron = new System.Windows.Forms.Label();
			this.grpLearning = new System.Windows.Forms.GroupBox();
			this.grpSplitData = new System.Windows.Forms.GroupBox();
			this.lblMiddleSplitValue = new System.Windows.Forms.Label();
			this.txtMiddleSplitValue = new System.Windows.Forms.TextBox();
			this.radMiddleSplit = new System.Windows.Forms.RadioButton();
			this.radRandomSplit = new System.Windows.Forms.RadioButton();
			this.cboTrainingSet = new System.Windows.Forms.ComboBox();
			this.btnSplit = new System.Windows.Forms.Button();
			this.lblSelectTrainingData = new System.Windows.Forms.Label();
			this.lblSplitRatio = new System.Windows.Forms.Label();
			this.cboSplitRatio = new System.Windows.Forms.ComboBox();
			this.grpAFforOutput = new System.Windows.Forms.GroupBox();
			this.cboOutputActivatedFunction = new System.Windows.Forms.ComboBox();
			this.grpAFforHidden = new System.Windows.Forms.GroupBox();
			this.cboHiddenActivatedFunction = new System.Windows.Forms.ComboBox();
			this.grpInputs = new System.Windows.Forms.GroupBox();
			this.radInTurnInput = new System.Windows.Forms.RadioButton();
			this.radRandomInput = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chkEnableTesting = new System.Windows.Forms.CheckBox();
			this.lblLearningRate = new System.Windows.Forms.Label();
			this.txtRequiredMSE = new System.Windows.Forms.TextBox();
			this.txtLearningRate = new System.Windows.Forms.TextBox();
			this.lblSumofSquareError = new System.Windows.Forms.Label();
			this.chkAdaptiveLearning = new System.Windows.Forms.CheckBox();
			this.lblStopAfterIteration = new System.Windows.Forms.Label();
			this.lblStopAfterMinute = new System.Windows.Forms.Label();
			this.tabLoadData = new System.Windows.Forms.TabPage();
			this.grpDataNormalization = new System.Windows.Forms.GroupBox();
			this.lblNormalizeMethod = new System.Windows.Forms.Label();
			this.cboNormalizeMethod = new System.Windows.Forms.ComboBox();
			this.chkNormalizeOutputs = new System.Windows.Forms.CheckBox();
			this.chkNormalizeInputs = new System.Windows.Forms.CheckBox();
			this.btnNormalization = new System.Windows.Forms.Button();
			this.grpViewData = new System.Windows.Forms.GroupBox();
			this.chkData3DOutput = new System.Windows.Forms.CheckBox();
			this.chkData3DInput = new System.Windows.Forms.CheckBox();
			this.tChartViewY = new Steema.TeeChart.TChart();
			this.Y = new Steema.TeeChart.Styles.Points();
			this.Y_NN = new Steema.TeeChart.Styles.Points();
			this.tChartViewX = new Steema.TeeChart.TChart();
			this.X = new Steema.TeeChart.Styles.Points();
			this.label7 = new System.Windows.Forms.Label();
			this.OutputDataGrid = new System.Windows.Forms.DataGrid();
			this.label6 = new System.Windows.Forms.Label();
			this.InputDataGrid = new System.Windows.Forms.DataGrid();
			this.txtLabel = new System.Windows.Forms.TextBox();
			this.txtIndexOfRecord = new System.Windows.Forms.TextBox();
			this.hScrollBarSelectTrainingData = new System.Windows.Forms.HScrollBar();
			this.grpLoadData = new System.Windows.Forms.GroupBox();
			this.btnBrowseTEXT = new System.Windows.Forms.Button();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.grpNeuronInputOutput = new System.Windows.Forms.GroupBox();
			this.txtNumberOfTrainingSets = new System.Windows.Forms.TextBox();
			this.lblDataset = new System.Windows.Forms.Label();
			this.lblOutput = new System.Windows.Forms.Label();
			this.lblInput = new System.Windows.Forms.Label();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.grpSaveModelingData = new System.Windows.Forms.GroupBox();
			this.grpVisualizationData = new System.Windows.Forms.GroupBox();
			this.chkSaveWithLabelOnly = new System.Windows.Forms.CheckBox();
			this.radSavewithTwoOutputs = new System.Windows.Forms.RadioButton();
			this.radSavewithNNOutputs = new System.Windows.Forms.RadioButton();
			this.btnSaveModelledData = new System.Windows.Forms.Button();
			this.lblNumberOfHidden = new System.Windows.Forms.Label();
			this.chkSaveTrainingDataOnly = new System.Windows.Forms.CheckBox();
			this.chkSaveTestingDataOnly = new System.Windows.Forms.CheckBox();
			this.txtNumberOfOutputs = new System.Windows.Forms.TextBox();
			this.txtNumberOfInputs = new System.Windows.Forms.TextBox();
			this.txtNumberOfHiddens = new System.Windows.Forms.TextBox();
			this.txtLimitTime = new System.Windows.Forms.TextBox();
			this.txtLimitIterations = new System.Windows.Forms.TextBox();
			this.grpStopCondition = new System.Windows.Forms.GroupBox();
			this.chkTimeStop = new System.Windows.Forms.CheckBox();
			this.prgBarPrintResult = new System.Windows.Forms.ProgressBar();
			this.btnPrintResultCsv = new System.Windows.Forms.Button();
			this.chkViewInputs = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// lblEpochProgress
			// 
			this.lblEpochProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEpochProgress.ForeColor = System.Drawing.Color.Navy;
			this.lblEpochProgress.Location = new System.Drawing.Point(23, 105);
			this.InitializeTrainingLayout();
			this.InitializeSplitAndNormalizationLayout();
			this.X.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
			this.X.YValues.DataMember = "Y";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.optionsToolStripMenuItem,
				this.aboutToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1335, 24);
			this.menuStrip1.TabIndex = 0;
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.languagesToolStripMenuItem});
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Text = "Options";
			this.languagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.EnglishToolStripMenuItem,
				this.JapaneseToolStripMenuItem,
				this.VietnameseToolStripMenuItem});
			this.languagesToolStripMenuItem.Name = "languagesToolStripMenuItem";
			this.languagesToolStripMenuItem.Text = "Language";
			this.EnglishToolStripMenuItem.Checked = true;
			this.EnglishToolStripMenuItem.Name = "EnglishToolStripMenuItem";
			this.EnglishToolStripMenuItem.Text = "English";
			this.EnglishToolStripMenuItem.Click += new System.EventHandler(this.EnglishToolStripMenuItem_Click);
			this.JapaneseToolStripMenuItem.Name = "JapaneseToolStripMenuItem";
			this.JapaneseToolStripMenuItem.Text = "Japanese";
			this.JapaneseToolStripMenuItem.Click += new System.EventHandler(this.JapaneseToolStripMenuItem_Click);
			this.VietnameseToolStripMenuItem.Name = "VietnameseToolStripMenuItem";
			this.VietnameseToolStripMenuItem.Text = "Vietnamese";
			this.VietnameseToolStripMenuItem.Click += new System.EventHandler(this.VietnameseToolStripMenuItem_Click);
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Text = "About, Readme First";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// lblInput
			// 
			this.lblInput.Location = new System.Drawing.Point(8, 30);
			this.lblInput.Name = "lblInput";
			this.lblInput.Size = new System.Drawing.Size(220, 26);
			this.lblInput.TabIndex = 0;
			this.lblInput.Text = "Number Of Inputs";
			// 
			// txtNumberOfInputs
			// 
			this.txtNumberOfInputs.Location = new System.Drawing.Point(240, 30);
			this.txtNumberOfInputs.Name = "txtNumberOfInputs";
			this.txtNumberOfInputs.Size = new System.Drawing.Size(100, 24);
			this.txtNumberOfInputs.TabIndex = 1;
			this.txtNumberOfInputs.Text = "2";
			// 
			// lblOutput
			// 
			this.lblOutput.Location = new System.Drawing.Point(8, 72);
			this.lblOutput.Name = "lblOutput";
			this.lblOutput.Size = new System.Drawing.Size(220, 26);
			this.lblOutput.TabIndex = 2;
			this.lblOutput.Text = "Number Of Outputs";
			// 
			// txtNumberOfOutputs
			// 
			this.txtNumberOfOutputs.Location = new System.Drawing.Point(240, 72);
			this.txtNumberOfOutputs.Name = "txtNumberOfOutputs";
			this.txtNumberOfOutputs.Size = new System.Drawing.Size(100, 24);
			this.txtNumberOfOutputs.TabIndex = 3;
			this.txtNumberOfOutputs.Text = "1";
			// 
			// lblDataset
			// 
			this.lblDataset.Location = new System.Drawing.Point(8, 114);
			this.lblDataset.Name = "lblDataset";
			this.lblDataset.Size = new System.Drawing.Size(220, 26);
			this.lblDataset.TabIndex = 4;
			this.lblDataset.Text = "Number Of Data Sets";
			// 
			// txtNumberOfTrainingSets
			// 
			this.txtNumberOfTrainingSets.Location = new System.Drawing.Point(240, 114);
			this.txtNumberOfTrainingSets.Name = "txtNumberOfTrainingSets";
			this.txtNumberOfTrainingSets.Size = new System.Drawing.Size(100, 24);
			this.txtNumberOfTrainingSets.TabIndex = 5;
			// 
			// grpNeuronInputOutput
			// 
			this.grpNeuronInputOutput.Controls.Add(this.lblInput);
			this.grpNeuronInputOutput.Controls.Add(this.txtNumberOfInputs);
			this.grpNeuronInputOutput.Controls.Add(this.lblOutput);
			this.grpNeuronInputOutput.Controls.Add(this.txtNumberOfOutputs);
			this.grpNeuronInputOutput.Controls.Add(this.lblDataset);
			this.grpNeuronInputOutput.Controls.Add(this.txtNumberOfTrainingSets);
			this.grpNeuronInputOutput.Location = new System.Drawing.Point(12, 0);
			this.grpNeuronInputOutput.Name = "grpNeuronInputOutput";
			this.grpNeuronInputOutput.Size = new System.Drawing.Size(356, 170);
			this.grpNeuronInputOutput.TabIndex = 170;
			this.grpNeuronInputOutput.Text = "Number of Neurons and Data Sets";
			// 
			// btnBrowseTEXT
			// 
			this.btnBrowseTEXT.Click += new System.EventHandler(this.btnBrowseTEXT_Click);
			this.btnBrowseTEXT.Location = new System.Drawing.Point(12, 30);
			this.btnBrowseTEXT.Name = "btnBrowseTEXT";
			this.btnBrowseTEXT.Size = new System.Drawing.Size(330, 50);
			this.btnBrowseTEXT.TabIndex = 0;
			this.btnBrowseTEXT.Text = "Browse From Text File";
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(12, 100);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(330, 24);
			this.txtFileName.TabIndex = 1;
			// 
			// grpLoadData
			// 
			this.grpLoadData.Controls.Add(this.btnBrowseTEXT);
			this.grpLoadData.Controls.Add(this.txtFileName);
			this.grpLoadData.Location = new System.Drawing.Point(12, 180);
			this.grpLoadData.Name = "grpLoadData";
			this.grpLoadData.Size = new System.Drawing.Size(356, 150);
			this.grpLoadData.TabIndex = 171;
			this.grpLoadData.Text = "Load Data ";
			// 
			// hScrollBarSelectTrainingData
			// 
			this.hScrollBarSelectTrainingData.Enabled = false;
			this.hScrollBarSelectTrainingData.LargeChange = 1;
			this.hScrollBarSelectTrainingData.Minimum = 1;
			this.hScrollBarSelectTrainingData.ValueChanged += new System.EventHandler(this.hScrollBarSelectTrainingData_ValueChanged);
			this.hScrollBarSelectTrainingData.Location = new System.Drawing.Point(12, 30);
			this.hScrollBarSelectTrainingData.Name = "hScrollBarSelectTrainingData";
			this.hScrollBarSelectTrainingData.Size = new System.Drawing.Size(920, 24);
			this.hScrollBarSelectTrainingData.TabIndex = 0;
			// 
			// txtIndexOfRecord
			// 
			this.txtIndexOfRecord.ReadOnly = true;
			this.txtIndexOfRecord.Location = new System.Drawing.Point(12, 62);
			this.txtIndexOfRecord.Name = "txtIndexOfRecord";
			this.txtIndexOfRecord.Size = new System.Drawing.Size(200, 24);
			this.txtIndexOfRecord.TabIndex = 1;
			// 
			// txtLabel
			// 
			this.txtLabel.ReadOnly = true;
			this.txtLabel.Location = new System.Drawing.Point(220, 62);
			this.txtLabel.Name = "txtLabel";
			this.txtLabel.Size = new System.Drawing.Size(712, 24);
			this.txtLabel.TabIndex = 2;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 94);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(200, 22);
			this.label6.TabIndex = 3;
			this.label6.Text = "Inputs";
			// 
			// InputDataGrid
			// 
			this.InputDataGrid.DataMember = "";
			this.InputDataGrid.ReadOnly = true;
			this.InputDataGrid.Location = new System.Drawing.Point(12, 118);
			this.InputDataGrid.Name = "InputDataGrid";
			this.InputDataGrid.Size = new System.Drawing.Size(440, 212);
			this.InputDataGrid.TabIndex = 4;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(465, 94);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(200, 22);
			this.label7.TabIndex = 5;
			this.label7.Text = "Outputs";
			// 
			// OutputDataGrid
			// 
			this.OutputDataGrid.DataMember = "";
			this.OutputDataGrid.ReadOnly = true;
			this.OutputDataGrid.Location = new System.Drawing.Point(465, 118);
			this.OutputDataGrid.Name = "OutputDataGrid";
			this.OutputDataGrid.Size = new System.Drawing.Size(467, 212);
			this.OutputDataGrid.TabIndex = 6;
			// 
			// prgEpoch
			// 
			this.prgEpoch.Location = new System.Drawing.Point(165, 105);
			this.prgEpoch.Name = "prgEpoch";
			this.prgEpoch.Size = new System.Drawing.Size(485, 20);
			this.prgEpoch.TabIndex = 191;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblTrainingErrorProgress);
			this.groupBox1.Controls.Add(this.prgTrainingMSE);
			this.groupBox1.Controls.Add(this.lblTestingErrorProgress);
			this.groupBox1.Controls.Add(this.prgTestingMSE);
			this.groupBox1.Controls.Add(this.lblTimeProgress);
			this.groupBox1.Controls.Add(this.prgTime);
			this.groupBox1.Controls.Add(this.lblEpochProgress);
			this.groupBox1.Controls.Add(this.prgEpoch);
			this.groupBox1.Controls.Add(this.btnResetWeights);
			this.groupBox1.Controls.Add(this.btnTraining);
			this.groupBox1.Location = new System.Drawing.Point(12, 27);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(660, 200);
			this.groupBox1.TabIndex = 155;
			// 
			// chkAutoMinValue
			// 
			this.chkAutoMinValue.CheckedChanged += new System.EventHandler(this.chkAutoMinValue_CheckedChanged);
			this.chkAutoMinValue.Location = new System.Drawing.Point(97, 22);
			this.chkAutoMinValue.Name = "chkAutoMinValue";
			this.chkAutoMinValue.Size = new System.Drawing.Size(229, 41);
			this.chkAutoMinValue.TabIndex = 1;
			this.chkAutoMinValue.Text = "Auto Minimum Value";
			// 
			// btnSaveError
			// 
			this.btnSaveError.Enabled = false;
			this.btnSaveError.Click += new System.EventHandler(this.btnSaveError_Click);
			this.btnSaveError.Location = new System.Drawing.Point(381, 12);
			this.btnSaveError.Name = "btnSaveError";
			this.btnSaveError.Size = new System.Drawing.Size(143, 49);
			this.btnSaveError.TabIndex = 2;
			this.btnSaveError.Text = "Save";
			// 
			// tChartErrorGraph
			// 
			this.tChartErrorGraph.Series.Add(this.training_line);
			this.tChartErrorGraph.Series.Add(this.testing_line);
			this.tChartErrorGraph.Location = new System.Drawing.Point(12, 64);
			this.tChartErrorGraph.Name = "tChartErrorGraph";
			this.tChartErrorGraph.Size = new System.Drawing.Size(589, 194);
			this.tChartErrorGraph.TabIndex = 3;
			// 
			// tChartLearningRate
			// 
			this.tChartLearningRate.Series.Add(this.learning_line);
			this.tChartLearningRate.Location = new System.Drawing.Point(12, 267);
			this.tChartLearningRate.Name = "tChartLearningRate";
			this.tChartLearningRate.Size = new System.Drawing.Size(589, 194);
			this.tChartLearningRate.TabIndex = 4;
			this.training_line.LinePen.Color = System.Drawing.Color.Red;
			this.training_line.Title = "training error";
			this.testing_line.LinePen.Color = System.Drawing.Color.Green;
			this.testing_line.Title = "testing error";
			this.learning_line.LinePen.Color = System.Drawing.Color.Blue;
			this.learning_line.Title = "learning rate";
			// 
			// grp_Training_Graph
			// 
			this.grp_Training_Graph.Controls.Add(this.chkAutoMinValue);
			this.grp_Training_Graph.Controls.Add(this.btnSaveError);
			this.grp_Training_Graph.Controls.Add(this.tChartErrorGraph);
			this.grp_Training_Graph.Controls.Add(this.tChartLearningRate);
			this.grp_Training_Graph.Location = new System.Drawing.Point(12, 232);
			this.grp_Training_Graph.Name = "grp_Training_Graph";
			this.grp_Training_Graph.Size = new System.Drawing.Size(625, 470);
			this.grp_Training_Graph.TabIndex = 156;
			this.grp_Training_Graph.Text = "Training Graph";
			// 
			// chkShowTrainingGraph
			// 
			this.chkShowTrainingGraph.Location = new System.Drawing.Point(683, 512);
			this.chkShowTrainingGraph.Name = "chkShowTrainingGraph";
			this.chkShowTrainingGraph.Size = new System.Drawing.Size(300, 28);
			this.chkShowTrainingGraph.TabIndex = 157;
			this.chkShowTrainingGraph.Text = "Show Detailed Training Graph";
			// 
			// btnLoadWeightBinary
			// 
			this.btnLoadWeightBinary.Click += new System.EventHandler(this.btnLoadWeightBinary_Click);
			this.btnLoadWeightBinary.Location = new System.Drawing.Point(683, 548);
			this.btnLoadWeightBinary.Name = "btnLoadWeightBinary";
			this.btnLoadWeightBinary.Size = new System.Drawing.Size(300, 44);
			this.btnLoadWeightBinary.TabIndex = 158;
			this.btnLoadWeightBinary.Text = "Load Weights from Binary File";
			// 
			// btnSaveWeightBinary
			// 
			this.btnSaveWeightBinary.Click += new System.EventHandler(this.btnSaveWeightBinary_Click);
			this.btnSaveWeightBinary.Location = new System.Drawing.Point(683, 600);
			this.btnSaveWeightBinary.Name = "btnSaveWeightBinary";
			this.btnSaveWeightBinary.Size = new System.Drawing.Size(300, 44);
			this.btnSaveWeightBinary.TabIndex = 159;
			this.btnSaveWeightBinary.Text = "Save Weights to Binary File";
			// 
			// btnSaveWeightText
			// 
			this.btnSaveWeightText.Click += new System.EventHandler(this.btnSaveWeightText_Click);
			this.btnSaveWeightText.Location = new System.Drawing.Point(683, 652);
			this.btnSaveWeightText.Name = "btnSaveWeightText";
			this.btnSaveWeightText.Size = new System.Drawing.Size(300, 44);
			this.btnSaveWeightText.TabIndex = 160;
			this.btnSaveWeightText.Text = "&Save Weights to Text File";
			// 
			// txtLastInformation
			// 
			this.txtLastInformation.Multiline = true;
			this.txtLastInformation.ReadOnly = true;
			this.txtLastInformation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtLastInformation.Location = new System.Drawing.Point(995, 512);
			this.txtLastInformation.Name = "txtLastInformation";
			this.txtLastInformation.Size = new System.Drawing.Size(313, 230);
			this.txtLastInformation.TabIndex = 161;
			this.txtLastInformation.Text = "\tLast trained information";
			// 
			// lblThreshold1
			// 
			this.lblThreshold1.Location = new System.Drawing.Point(20, 20);
			this.lblThreshold1.Name = "lblThreshold1";
			this.lblThreshold1.Size = new System.Drawing.Size(150, 24);
			this.lblThreshold1.TabIndex = 0;
			this.lblThreshold1.Text = "Threshold 1";
			// 
			// txtThreshold1
			// 
			this.txtThreshold1.Location = new System.Drawing.Point(175, 20);
			this.txtThreshold1.Name = "txtThreshold1";
			this.txtThreshold1.Size = new System.Drawing.Size(100, 24);
			this.txtThreshold1.TabIndex = 1;
			this.txtThreshold1.Text = "0.3";
			// 
			// lblThreshold2
			// 
			this.lblThreshold2.Location = new System.Drawing.Point(300, 20);
			this.lblThreshold2.Name = "lblThreshold2";
			this.lblThreshold2.Size = new System.Drawing.Size(150, 24);
			this.lblThreshold2.TabIndex = 2;
			this.lblThreshold2.Text = "Threshold 2";
			// 
			// txtThreshold2
			// 
			this.txtThreshold2.Location = new System.Drawing.Point(455, 20);
			this.txtThreshold2.Name = "txtThreshold2";
			this.txtThreshold2.Size = new System.Drawing.Size(100, 24);
			this.txtThreshold2.TabIndex = 3;
			this.txtThreshold2.Text = "0.7";
			// 
			// lblOutputBasedOn
			// 
			this.lblOutputBasedOn.Location = new System.Drawing.Point(580, 20);
			this.lblOutputBasedOn.Name = "lblOutputBasedOn";
			this.lblOutputBasedOn.Size = new System.Drawing.Size(150, 24);
			this.lblOutputBasedOn.TabIndex = 4;
			this.lblOutputBasedOn.Text = "Output Based (Y)";
			// 
			// txtYbased
			// 
			this.txtYbased.Location = new System.Drawing.Point(735, 20);
			this.txtYbased.Name = "txtYbased";
			this.txtYbased.Size = new System.Drawing.Size(60, 24);
			this.txtYbased.TabIndex = 5;
			this.txtYbased.Text = "0";
			// 
			// btnPrintResult
			// 
			this.btnPrintResult.Click += new System.EventHandler(this.btnPrintResult_Click);
			this.btnPrintResult.Location = new System.Drawing.Point(820, 12);
			this.btnPrintResult.Name = "btnPrintResult";
			this.btnPrintResult.Size = new System.Drawing.Size(200, 40);
			this.btnPrintResult.TabIndex = 6;
			this.btnPrintResult.Text = "Print Result";
			// 
			// btnPrintResultCsv
			// 
			this.btnPrintResultCsv.Enabled = false;
			this.btnPrintResultCsv.Click += new System.EventHandler(this.btnPrintResultCsv_Click);
			this.btnPrintResultCsv.Location = new System.Drawing.Point(1030, 12);
			this.btnPrintResultCsv.Name = "btnPrintResultCsv";
			this.btnPrintResultCsv.Size = new System.Drawing.Size(200, 40);
			this.btnPrintResultCsv.TabIndex = 7;
			this.btnPrintResultCsv.Text = "Save Result to Text";
			// 
			// prgBarPrintResult
			// 
			this.prgBarPrintResult.Location = new System.Drawing.Point(20, 60);
			this.prgBarPrintResult.Name = "prgBarPrintResult";
			this.prgBarPrintResult.Size = new System.Drawing.Size(1280, 20);
			this.prgBarPrintResult.TabIndex = 8;
			// 
			// lblNote
			// 
			this.lblNote.Location = new System.Drawing.Point(20, 90);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(1280, 24);
			this.lblNote.TabIndex = 9;
			this.lblNote.Text = "NOTE: Group input data into 3 class, based output value Y0!";
			// 
			// lblTrainingData
			// 
			this.lblTrainingData.Location = new System.Drawing.Point(180, 120);
			this.lblTrainingData.Name = "lblTrainingData";
			this.lblTrainingData.Size = new System.Drawing.Size(550, 24);
			this.lblTrainingData.TabIndex = 10;
			this.lblTrainingData.Text = "Training Data";
			// 
			// lblTestingData
			// 
			this.lblTestingData.Location = new System.Drawing.Point(745, 120);
			this.lblTestingData.Name = "lblTestingData";
			this.lblTestingData.Size = new System.Drawing.Size(550, 24);
			this.lblTestingData.TabIndex = 11;
			this.lblTestingData.Text = "Testing Data";
			// 
			// lblGroup1
			// 
			this.lblGroup1.Location = new System.Drawing.Point(20, 150);
			this.lblGroup1.Name = "lblGroup1";
			this.lblGroup1.Size = new System.Drawing.Size(155, 60);
			this.lblGroup1.TabIndex = 13;
			this.lblGroup1.Text = "Group 1 < Threshold 1";
			// 
			// txtGroup1A
			// 
			this.txtGroup1A.Multiline = true;
			this.txtGroup1A.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGroup1A.Location = new System.Drawing.Point(180, 150);
			this.txtGroup1A.Name = "txtGroup1A";
			this.txtGroup1A.Size = new System.Drawing.Size(550, 170);
			this.txtGroup1A.TabIndex = 14;
			// 
			// txtGroup1B
			// 
			this.txtGroup1B.Multiline = true;
			this.txtGroup1B.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGroup1B.Location = new System.Drawing.Point(745, 150);
			this.txtGroup1B.Name = "txtGroup1B";
			this.txtGroup1B.Size = new System.Drawing.Size(550, 170);
			this.txtGroup1B.TabIndex = 15;
			// 
			// lblGroup2
			// 
			this.lblGroup2.Location = new System.Drawing.Point(20, 330);
			this.lblGroup2.Name = "lblGroup2";
			this.lblGroup2.Size = new System.Drawing.Size(155, 60);
			this.lblGroup2.TabIndex = 16;
			this.lblGroup2.Text = "Thresold 2 > Group 2 > Threshold 1";
			// 
			// txtGroup2A
			// 
			this.txtGroup2A.Multiline = true;
			this.txtGroup2A.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGroup2A.Location = new System.Drawing.Point(180, 330);
			this.txtGroup2A.Name = "txtGroup2A";
			this.txtGroup2A.Size = new System.Drawing.Size(550, 170);
			this.txtGroup2A.TabIndex = 17;
			// 
			// txtGroup2B
			// 
			this.txtGroup2B.Multiline = true;
			this.txtGroup2B.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGroup2B.Location = new System.Drawing.Point(745, 330);
			this.txtGroup2B.Name = "txtGroup2B";
			this.txtGroup2B.Size = new System.Drawing.Size(550, 170);
			this.txtGroup2B.TabIndex = 18;
			// 
			// lblGroup3
			// 
			this.lblGroup3.Location = new System.Drawing.Point(20, 510);
			this.lblGroup3.Name = "lblGroup3";
			this.lblGroup3.Size = new System.Drawing.Size(155, 60);
			this.lblGroup3.TabIndex = 19;
			this.lblGroup3.Text = "Group 3 > Threshold 2";
			// 
			// txtGroup3A
			// 
			this.txtGroup3A.Multiline = true;
			this.txtGroup3A.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGroup3A.Location = new System.Drawing.Point(180, 510);
			this.txtGroup3A.Name = "txtGroup3A";
			this.txtGroup3A.Size = new System.Drawing.Size(550, 170);
			this.txtGroup3A.TabIndex = 20;
			// 
			// txtGroup3B
			// 
			this.txtGroup3B.Multiline = true;
			this.txtGroup3B.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGroup3B.Location = new System.Drawing.Point(745, 510);
			this.txtGroup3B.Name = "txtGroup3B";
			this.txtGroup3B.Size = new System.Drawing.Size(550, 170);
			this.txtGroup3B.TabIndex = 21;
			// 
			// radViewAll
			// 
			this.radViewAll.Checked = true;
			this.radViewAll.CheckedChanged += new System.EventHandler(this.radViewAll_CheckedChanged);
			this.radViewAll.Location = new System.Drawing.Point(15, 30);
			this.radViewAll.Name = "radViewAll";
			this.radViewAll.Size = new System.Drawing.Size(290, 28);
			this.radViewAll.TabIndex = 0;
			this.radViewAll.Text = "View All Data";
			// 
			// radViewTrainingData
			// 
			this.radViewTrainingData.CheckedChanged += new System.EventHandler(this.radViewTrainingData_CheckedChanged);
			this.radViewTrainingData.Location = new System.Drawing.Point(15, 62);
			this.radViewTrainingData.Name = "radViewTrainingData";
			this.radViewTrainingData.Size = new System.Drawing.Size(290, 28);
			this.radViewTrainingData.TabIndex = 1;
			this.radViewTrainingData.Text = "View Training Data Only";
			// 
			// radViewTestingData
			// 
			this.radViewTestingData.CheckedChanged += new System.EventHandler(this.radViewTestingData_CheckedChanged);
			this.radViewTestingData.Location = new System.Drawing.Point(15, 94);
			this.radViewTestingData.Name = "radViewTestingData";
			this.radViewTestingData.Size = new System.Drawing.Size(290, 28);
			this.radViewTestingData.TabIndex = 2;
			this.radViewTestingData.Text = "View Testing Data Only";
			// 
			// chkViewInputs
			// 
			this.chkViewInputs.Location = new System.Drawing.Point(15, 130);
			this.chkViewInputs.Name = "chkViewInputs";
			this.chkViewInputs.Size = new System.Drawing.Size(290, 28);
			this.chkViewInputs.TabIndex = 3;
			this.chkViewInputs.Text = "View Inputs";
			// 
			// btnRefresh
			// 
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.btnRefresh.Location = new System.Drawing.Point(15, 170);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(290, 45);
			this.btnRefresh.TabIndex = 4;
			this.btnRefresh.Text = "Refresh";
			// 
			// grpVisualizationData
			// 
			this.grpVisualizationData.Controls.Add(this.radViewAll);
			this.grpVisualizationData.Controls.Add(this.radViewTrainingData);
			this.grpVisualizationData.Controls.Add(this.radViewTestingData);
			this.grpVisualizationData.Controls.Add(this.chkViewInputs);
			this.grpVisualizationData.Controls.Add(this.btnRefresh);
			this.grpVisualizationData.Location = new System.Drawing.Point(8, 8);
			this.grpVisualizationData.Name = "grpVisualizationData";
			this.grpVisualizationData.Size = new System.Drawing.Size(320, 240);
			this.grpVisualizationData.TabIndex = 0;
			this.grpVisualizationData.Text = "View Data";
			// 
			// chkSaveTrainingDataOnly
			// 
			this.chkSaveTrainingDataOnly.CheckedChanged += new System.EventHandler(this.chkSaveTrainingDataOnly_CheckedChanged);
			this.chkSaveTrainingDataOnly.Location = new System.Drawing.Point(15, 30);
			this.chkSaveTrainingDataOnly.Name = "chkSaveTrainingDataOnly";
			this.chkSaveTrainingDataOnly.Size = new System.Drawing.Size(290, 28);
			this.chkSaveTrainingDataOnly.TabIndex = 0;
			this.chkSaveTrainingDataOnly.Text = "Save Training Data Only";
			// 
			// chkSaveTestingDataOnly
			// 
			this.chkSaveTestingDataOnly.CheckedChanged += new System.EventHandler(this.chkSaveTestingDataOnly_CheckedChanged);
			this.chkSaveTestingDataOnly.Location = new System.Drawing.Point(15, 62);
			this.chkSaveTestingDataOnly.Name = "chkSaveTestingDataOnly";
			this.chkSaveTestingDataOnly.Size = new System.Drawing.Size(290, 28);
			this.chkSaveTestingDataOnly.TabIndex = 1;
			this.chkSaveTestingDataOnly.Text = "Save Testing Data Only";
			// 
			// chkSaveWithLabelOnly
			// 
			this.chkSaveWithLabelOnly.Location = new System.Drawing.Point(15, 94);
			this.chkSaveWithLabelOnly.Name = "chkSaveWithLabelOnly";
			this.chkSaveWithLabelOnly.Size = new System.Drawing.Size(290, 28);
			this.chkSaveWithLabelOnly.TabIndex = 2;
			this.chkSaveWithLabelOnly.Text = "Save Outputs with Label Only";
			// 
			// radSavewithNNOutputs
			// 
			this.radSavewithNNOutputs.Location = new System.Drawing.Point(15, 130);
			this.radSavewithNNOutputs.Name = "radSavewithNNOutputs";
			this.radSavewithNNOutputs.Size = new System.Drawing.Size(290, 40);
			this.radSavewithNNOutputs.TabIndex = 3;
			this.radSavewithNNOutputs.Text = "Save Data with NN Outputs Only";
			// 
			// radSavewithTwoOutputs
			// 
			this.radSavewithTwoOutputs.Checked = true;
			this.radSavewithTwoOutputs.Location = new System.Drawing.Point(15, 175);
			this.radSavewithTwoOutputs.Name = "radSavewithTwoOutputs";
			this.radSavewithTwoOutputs.Size = new System.Drawing.Size(290, 45);
			this.radSavewithTwoOutputs.TabIndex = 4;
			this.radSavewithTwoOutputs.Text = "Save Data with NN Outputs and Desired Outputs";
			// 
			// btnSaveModelledData
			// 
			this.btnSaveModelledData.Click += new System.EventHandler(this.btnSaveModelledData_Click);
			this.btnSaveModelledData.Location = new System.Drawing.Point(15, 235);
			this.btnSaveModelledData.Name = "btnSaveModelledData";
			this.btnSaveModelledData.Size = new System.Drawing.Size(290, 45);
			this.btnSaveModelledData.TabIndex = 5;
			this.btnSaveModelledData.Text = "Save Modeled Data";
			// 
			// grpSaveModelingData
			// 
			this.grpSaveModelingData.Controls.Add(this.chkSaveTrainingDataOnly);
			this.grpSaveModelingData.Controls.Add(this.chkSaveTestingDataOnly);
			this.grpSaveModelingData.Controls.Add(this.chkSaveWithLabelOnly);
			this.grpSaveModelingData.Controls.Add(this.radSavewithNNOutputs);
			this.grpSaveModelingData.Controls.Add(this.radSavewithTwoOutputs);
			this.grpSaveModelingData.Controls.Add(this.btnSaveModelledData);
			this.grpSaveModelingData.Location = new System.Drawing.Point(8, 256);
			this.grpSaveModelingData.Name = "grpSaveModelingData";
			this.grpSaveModelingData.Size = new System.Drawing.Size(320, 295);
			this.grpSaveModelingData.TabIndex = 1;
			this.grpSaveModelingData.Text = "Save Modeling Data";
			// 
			// tChartInputVisual
			// 
			this.tChartInputVisual.Location = new System.Drawing.Point(340, 8);
			this.tChartInputVisual.Name = "tChartInputVisual";
			this.tChartInputVisual.Size = new System.Drawing.Size(900, 240);
			this.tChartInputVisual.TabIndex = 2;
			// 
			// chk3DInputVisualization
			// 
			this.chk3DInputVisualization.CheckedChanged += new System.EventHandler(this.chk3DInputVisualization_CheckedChanged);
			this.chk3DInputVisualization.Location = new System.Drawing.Point(1250, 8);
			this.chk3DInputVisualization.Name = "chk3DInputVisualization";
			this.chk3DInputVisualization.Size = new System.Drawing.Size(70, 28);
			this.chk3DInputVisualization.TabIndex = 3;
			this.chk3DInputVisualization.Text = "3D";
			// 
			// tChartOutputVisual
			// 
			this.tChartOutputVisual.Location = new System.Drawing.Point(340, 256);
			this.tChartOutputVisual.Name = "tChartOutputVisual";
			this.tChartOutputVisual.Size = new System.Drawing.Size(900, 240);
			this.tChartOutputVisual.TabIndex = 4;
			// 
			// chk3DOutputVisualization
			// 
			this.chk3DOutputVisualization.CheckedChanged += new System.EventHandler(this.chk3DOutputVisualization_CheckedChanged);
			this.chk3DOutputVisualization.Location = new System.Drawing.Point(1250, 256);
			this.chk3DOutputVisualization.Name = "chk3DOutputVisualization";
			this.chk3DOutputVisualization.Size = new System.Drawing.Size(70, 28);
			this.chk3DOutputVisualization.TabIndex = 5;
			this.chk3DOutputVisualization.Text = "3D";
			// 
			// tChartOutputNNVisual
			// 
			this.tChartOutputNNVisual.Location = new System.Drawing.Point(340, 504);
			this.tChartOutputNNVisual.Name = "tChartOutputNNVisual";
			this.tChartOutputNNVisual.Size = new System.Drawing.Size(900, 240);
			this.tChartOutputNNVisual.TabIndex = 6;
			// 
			// chk3DOutputNNVisualization
			// 
			this.chk3DOutputNNVisualization.CheckedChanged += new System.EventHandler(this.chk3DOutputNNVisualization_CheckedChanged);
			this.chk3DOutputNNVisualization.Location = new System.Drawing.Point(1250, 504);
			this.chk3DOutputNNVisualization.Name = "chk3DOutputNNVisualization";
			this.chk3DOutputNNVisualization.Size = new System.Drawing.Size(70, 28);
			this.chk3DOutputNNVisualization.TabIndex = 7;
			this.chk3DOutputNNVisualization.Text = "3D";
			// 
			// tabTraining
			// 
			this.tabTraining.Controls.Add(this.groupBox1);
			this.tabTraining.Controls.Add(this.grp_Training_Graph);
			this.tabTraining.Controls.Add(this.grp_Weight_Graph);
			this.tabTraining.Controls.Add(this.chkShowTrainingGraph);
			this.tabTraining.Controls.Add(this.btnLoadWeightBinary);
			this.tabTraining.Controls.Add(this.btnSaveWeightBinary);
			this.tabTraining.Controls.Add(this.btnSaveWeightText);
			this.tabTraining.Controls.Add(this.txtLastInformation);
			this.tabTraining.UseVisualStyleBackColor = true;
			this.tabTraining.Location = new System.Drawing.Point(4, 30);
			this.tabTraining.Name = "tabTraining";
			this.tabTraining.Size = new System.Drawing.Size(1327, 755);
			this.tabTraining.TabIndex = 1;
			this.tabTraining.Text = "Training and Testing";
			// 
			// tabPrintResult
			// 
			this.tabPrintResult.Controls.Add(this.lblThreshold1);
			this.tabPrintResult.Controls.Add(this.txtThreshold1);
			this.tabPrintResult.Controls.Add(this.lblThreshold2);
			this.tabPrintResult.Controls.Add(this.txtThreshold2);
			this.tabPrintResult.Controls.Add(this.lblOutputBasedOn);
			this.tabPrintResult.Controls.Add(this.txtYbased);
			this.tabPrintResult.Controls.Add(this.btnPrintResult);
			this.tabPrintResult.Controls.Add(this.btnPrintResultCsv);
			this.tabPrintResult.Controls.Add(this.prgBarPrintResult);
			this.tabPrintResult.Controls.Add(this.lblNote);
			this.tabPrintResult.Controls.Add(this.lblTrainingData);
			this.tabPrintResult.Controls.Add(this.lblTestingData);
			this.tabPrintResult.Controls.Add(this.lblGroup1);
			this.tabPrintResult.Controls.Add(this.txtGroup1A);
			this.tabPrintResult.Controls.Add(this.txtGroup1B);
			this.tabPrintResult.Controls.Add(this.lblGroup2);
			this.tabPrintResult.Controls.Add(this.txtGroup2A);
			this.tabPrintResult.Controls.Add(this.txtGroup2B);
			this.tabPrintResult.Controls.Add(this.lblGroup3);
			this.tabPrintResult.Controls.Add(this.txtGroup3A);
			this.tabPrintResult.Controls.Add(this.txtGroup3B);
			this.tabPrintResult.UseVisualStyleBackColor = true;
			this.tabPrintResult.Location = new System.Drawing.Point(4, 30);
			this.tabPrintResult.Name = "tabPrintResult";
			this.tabPrintResult.Size = new System.Drawing.Size(1327, 755);
			this.tabPrintResult.TabIndex = 2;
			this.tabPrintResult.Text = "Output Clusters";
			// 
			// tabDataVisualization
			// 
			this.tabDataVisualization.Controls.Add(this.grpVisualizationData);
			this.tabDataVisualization.Controls.Add(this.grpSaveModelingData);
			this.tabDataVisualization.Controls.Add(this.tChartInputVisual);
			this.tabDataVisualization.Controls.Add(this.chk3DInputVisualization);
			this.tabDataVisualization.Controls.Add(this.tChartOutputVisual);
			this.tabDataVisualization.Controls.Add(this.chk3DOutputVisualization);
			this.tabDataVisualization.Controls.Add(this.tChartOutputNNVisual);
			this.tabDataVisualization.Controls.Add(this.chk3DOutputNNVisualization);
			this.tabDataVisualization.UseVisualStyleBackColor = true;
			this.tabDataVisualization.Location = new System.Drawing.Point(4, 30);
			this.tabDataVisualization.Name = "tabDataVisualization";
			this.tabDataVisualization.Size = new System.Drawing.Size(1327, 755);
			this.tabDataVisualization.TabIndex = 4;
			this.tabDataVisualization.Text = "Data Visualization";
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabLoadData);
			this.tabControl.Controls.Add(this.tabTrainingParam);
			this.tabControl.Controls.Add(this.tabTraining);
			this.tabControl.Controls.Add(this.tabPrintResult);
			this.tabControl.Controls.Add(this.tabDataVisualization);
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Location = new System.Drawing.Point(0, 24);
			this.tabControl.Name = "tabControl";
			this.tabControl.Size = new System.Drawing.Size(1335, 789);
			this.tabControl.TabIndex = 1;
			// 
			// PriteNia
			// 
			this.ClientSize = new System.Drawing.Size(1335, 813);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "PriteNia";
			this.Text = "PRITENIA";
			this.Load += new System.EventHandler(this.PriteNia_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
