/*
 * Redraws the form's data-visualization charts from the loaded data sets. RefreshInput plots each
 * input column as a point series over all records. RefreshOutput plots each output column twice:
 * once as the stored target values, and once as the values the network computes for the same
 * record. Both methods read the same data-set arrays and split flags, and use the three view radio
 * buttons to show all records, only trained ones or only tested ones. The view handlers and the
 * refresh button all run the same sequence: the input chart only when its checkbox is ticked, then
 * the output charts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriteNia2008
{
	public partial class PriteNia : Form
	{		
		// Fields ========================================
		private MenuStrip menuStrip1;
		private ToolStripMenuItem optionsToolStripMenuItem;
		private ToolStripMenuItem languagesToolStripMenuItem;
		private Steema.TeeChart.Styles.Points A;
		private ToolStripMenuItem EnglishToolStripMenuItem;
		private ToolStripMenuItem JapaneseToolStripMenuItem;
		private ToolStripMenuItem VietnameseToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		
		private TabPage tabDataVisualization;
		private CheckBox chk3DOutputNNVisualization;
		private Steema.TeeChart.TChart tChartOutputNNVisual;
		private CheckBox chk3DOutputVisualization;
		private CheckBox chk3DInputVisualization;
		private Steema.TeeChart.TChart tChartOutputVisual;
		private Steema.TeeChart.TChart tChartInputVisual;
		private Button btnRefresh;
		private RadioButton radViewTestingData;
		private RadioButton radViewTrainingData;
		private RadioButton radViewAll;
		private TabPage tabPrintResult;
		private Label lblTestingData;
		private Label lblTrainingData;
		private Label lblOutputBasedOn;
		private TextBox txtYbased;
		private TextBox txtGroup1B;
		private TextBox txtGroup2B;
		private TextBox txtGroup3B;
		private TextBox txtGroup1A;
		private TextBox txtGroup2A;
		private TextBox txtGroup3A;
		private TextBox txtThreshold2;
		private TextBox txtThreshold1;
		private Label lblNote;
		private Button btnPrintResult;
		private Label lblGroup3;
		private Label lblGroup2;
		private Label lblThreshold2;
		private Label lblGroup1;
		private Label lblThreshold1;
		private TabPage tabTraining;
		private GroupBox grp_Training_Graph;
		private Steema.TeeChart.TChart tChartErrorGraph;
		private Steema.TeeChart.Styles.FastLine testing_line;
		private Steema.TeeChart.Styles.FastLine training_line;
		private Button btnSaveError;
		private Steema.TeeChart.TChart tChartLearningRate;
		private Steema.TeeChart.Styles.FastLine learning_line;
		private CheckBox chkAutoMinValue;

		/// <summary>
		/// Unlike the other controls this one is internal rather than private, so other classes in
		/// the same assembly can write to it.
		/// </summary>
		internal TextBox txtLastInformation;
		private CheckBox chkShowTrainingGraph;
		private GroupBox groupBox1;
		private Button btnLoadWeightBinary;
		private Button btnSaveWeightBinary;
		private Button btnSaveWeightText;
		private ProgressBar prgEpoch;
		private Label lblEpochProgress;
		private Label lblTestingErrorProgress;
		private ProgressBar prgTestingMSE;
		private ProgressBar prgTime;
		private ProgressBar prgTrainingMSE;
		private Label lblTimeProgress;
		private Label lblTrainingErrorProgress;
		private Button btnTraining;
		private Button btnResetWeights;
		private GroupBox grp_Weight_Graph;
		private Button btnSaveWeightGraph;
		private CheckBox chkAutoMinValue1;
		private Steema.TeeChart.TChart tChartInJK;
		private Steema.TeeChart.Styles.FastLine inJ_line;
		private Steema.TeeChart.Styles.FastLine inK_line;
		private Steema.TeeChart.TChart tChartWeightIJ;
		private Steema.TeeChart.Styles.FastLine weightIJline;
		private Steema.TeeChart.Styles.FastLine weightJKline;
		private TabPage tabTrainingParam;
		private GroupBox grpViewTrainingWeight;
		private Label lblInputOfOutput;
		private Label lblInputOfHidden;
		private ComboBox cboAverageInputOfOutput;
		private ComboBox cboAverageInputOfHidden;
		private Label lblAverageInput;
		private Label label4;
		private ComboBox cboWJKto;
		private ComboBox cboWJKfrom;
		private Label label1;
		private ComboBox cboWIJto;
		private ComboBox cboWIJfrom;
		private Label lblFromNeuron;
		private Label lblToNeuron;
		private GroupBox grpLearning;
		private GroupBox grpSplitData;
		private Label lblMiddleSplitValue;
		private TextBox txtMiddleSplitValue;
		private RadioButton radMiddleSplit;
		private RadioButton radRandomSplit;
		private ComboBox cboTrainingSet;
		private Button btnSplit;
		private Label lblSelectTrainingData;
		private Label lblSplitRatio;
		private ComboBox cboSplitRatio;
		private GroupBox grpAFforOutput;
		private ComboBox cboOutputActivatedFunction;
		private GroupBox grpAFforHidden;
		private ComboBox cboHiddenActivatedFunction;
		private GroupBox grpInputs;
		private RadioButton radInTurnInput;
		private RadioButton radRandomInput;
		private GroupBox groupBox2;
		private CheckBox chkEnableTesting;
		private Label lblLearningRate;
		private TextBox txtRequiredMSE;
		private TextBox txtLearningRate;
		private Label lblSumofSquareError;
		private CheckBox chkAdaptiveLearning;
		private Label lblStopAfterIteration;
		private Label lblStopAfterMinute;
		private TabPage tabLoadData;
		private GroupBox grpDataNormalization;
		private Label lblNormalizeMethod;
		private ComboBox cboNormalizeMethod;
		private CheckBox chkNormalizeOutputs;
		private CheckBox chkNormalizeInputs;
		private Button btnNormalization;
		private GroupBox grpViewData;
		private CheckBox chkData3DOutput;
		private CheckBox chkData3DInput;
		private Steema.TeeChart.TChart tChartViewY;
		private Steema.TeeChart.Styles.Points Y;
		private Steema.TeeChart.Styles.Points Y_NN;
		private Steema.TeeChart.TChart tChartViewX;
		private Steema.TeeChart.Styles.Points X;
		private Label label7;
		private DataGrid OutputDataGrid;
		private Label label6;
		private DataGrid InputDataGrid;
		private TextBox txtLabel;
		private TextBox txtIndexOfRecord;
		private HScrollBar hScrollBarSelectTrainingData;
		private GroupBox grpLoadData;
		private Button btnBrowseTEXT;
		private TextBox txtFileName;
		private GroupBox grpNeuronInputOutput;
		private TextBox txtNumberOfTrainingSets;
		private Label lblDataset;
		private Label lblOutput;
		private Label lblInput;
		private TabControl tabControl;
		private GroupBox grpSaveModelingData;
		private GroupBox grpVisualizationData;
		private CheckBox chkSaveWithLabelOnly;
		private RadioButton radSavewithTwoOutputs;
		private RadioButton radSavewithNNOutputs;
		private Button btnSaveModelledData;
		private Label lblNumberOfHidden;
		private CheckBox chkSaveTrainingDataOnly;
		private CheckBox chkSaveTestingDataOnly;
		private TextBox txtNumberOfOutputs;
		private TextBox txtNumberOfInputs;
		private TextBox txtNumberOfHiddens;
		private TextBox txtLimitTime;
		private TextBox txtLimitIterations;
		private GroupBox grpStopCondition;
		private CheckBox chkTimeStop;
		private ProgressBar prgBarPrintResult;
		private Button btnPrintResultCsv;
		private CheckBox chkViewInputs;
		
		#region Procedures
		/// <summary>
		/// Rebuilds the input chart from scratch, with one Points series per input column and one
		/// point per record, so point index equals record index in every series.
		/// </summary>
		private void RefreshInput()
		{
			
			tChartInputVisual.Series.Clear();
			// Repaint is frozen so each of the nInputs × nDataSet Add calls does not redraw the
			// chart; it is switched back on only after every series is filled.
			tChartInputVisual.AutoRepaint = false;	
			int R = 0;
			int G = 0;
			int B = 0;
			// A new generator each call gives every series a fresh colour on each refresh.
			// Next(255) returns 0 to 254 per channel, so a series could get, for example, (17,
			// 203, 88).
			Random rand = new Random();
			for(int i = 0; i < MLP.DataSets.nInputs; i++)
			{
				R = rand.Next(255);
				G = rand.Next(255);
				B = rand.Next(255);
				
				Steema.TeeChart.Styles.Points iser= new Steema.TeeChart.Styles.Points();
				iser.Color = Color.FromArgb(R, G, B);
				iser.Title = "Input " + i.ToString();
				
				tChartInputVisual.Series.Add(iser);
				
				for(int j = 0; j < MLP.DataSets.nDataSet; j++)
				{
					// The input array is indexed [record, column], so the inner loop walks down
					// one column across all records.
					iser.Add(MLP.DataSets.fInputs[j, i]);
					if(radViewTestingData.Checked)
					{
						// In the testing view, records flagged true (used for training) are hidden.
						// The point is still added first, so chart index j stays equal to record
						// index j for SetNull.
						if (MLP.bUsed.CurrentSplittedData[j] == true)
						{
							iser.SetNull(j);
						}
					}
					else if(radViewTrainingData.Checked)
					{
						// Radio buttons are exclusive and the data is split, so the training view
						// nulls every record flagged false (the tested ones) and keeps the
						// trained ones that the testing view hides.
						if (MLP.bUsed.CurrentSplittedData[j] == false)
						{
							iser.SetNull(j);
						}
					}
				}
						
			}
			// Repaint is turned back on before the explicit Refresh, which then draws all series
			// at once.
			tChartInputVisual.AutoRepaint = true;				
			tChartInputVisual.Refresh();
		}
		
		/// <summary>
		/// For each output column this builds a pair of series with the same colour, one in each
		/// chart. Each pair holds the stored target values and the network's answers for every
		/// record, so the two charts can be compared point by point.
		/// </summary>
		private void RefreshOutput()
		{
			// For output vs training all
			tChartOutputVisual.Series.Clear();
			// Both charts are cleared and frozen before the try; the finally block turns repaint
			// back on however the refresh ends.
			tChartOutputVisual.AutoRepaint = false;
			
			// For output vs training by NN
			tChartOutputNNVisual.Series.Clear();
			tChartOutputNNVisual.AutoRepaint = false;
			
			try{
				int index;
			
				int R = 0;
				int G = 0;
				int B = 0;
				// The colour is drawn once per output and reused for both series of the pair,
				// which is how a target series is matched to its network series across the two
				// charts.
				Random rand = new Random();
				for(int iOut = 0; iOut < MLP.DataSets.nOutputs; iOut++)
				{
					R = rand.Next(255);
					G = rand.Next(255);
					B = rand.Next(255);
				
					// For output vs training all
					Steema.TeeChart.Styles.Points iserOut= new Steema.TeeChart.Styles.Points();
					iserOut.Color = Color.FromArgb(R, G, B);
					iserOut.Title = "Training Output " + iOut.ToString();
				
					tChartOutputVisual.Series.Add(iserOut);
					
					// For output vs training by NN
					Steema.TeeChart.Styles.Points iserOutNN= new Steema.TeeChart.Styles.Points();
					iserOutNN.Color = Color.FromArgb(R, G, B);
					iserOutNN.Title = "NN Output " + iOut.ToString();
				
					tChartOutputNNVisual.Series.Add(iserOutNN);
					
				
					// These buffers are reallocated for each output column. The network is run on
					// every record inside the output loop, so with 3 outputs and 100 records
					// ModelingOneDataSet is called 300 times.
					double[] fInputModelOneData = new double [MLP.GetLayers.GetInputNeurons()];
					double[] fOutputModelOneData = new double [MLP.GetLayers.GetOutputNeurons()];
					for(int j = 0; j < MLP.DataSets.nDataSet; j++)
					{
						// Only the first nInputs entries are copied; the buffer's length comes
						// from the network's input layer.
						for(int k = 0; k < MLP.DataSets.nInputs; k++)
						{
							fInputModelOneData[k] = MLP.DataSets.fInputs[j, k];
						}
						// The output buffer handed to the model is the same array that is then
						// passed to LoadDataSet and read for the network series below.
						MLP.ModelingOneDataSet(fInputModelOneData,fOutputModelOneData);	
						index = LoadDataSet(j, fOutputModelOneData);
						
						// A negative index from LoadDataSet aborts the whole refresh, leaving the
						// charts partly drawn.
						if(index < 0) return;
						
						// Both series receive their point for record j in the same iteration, so
						// SetNull(j) below hides the matching target and network points together.
						iserOut.Add(MLP.DataSets.fOutputs[j, iOut]);
						
						
						
						iserOutNN.Add(fOutputModelOneData[iOut]);
						
						
						
						
						// This applies the same view filter as RefreshInput, but to both series of
						// the pair, so a hidden record disappears from both charts.
						if(radViewTestingData.Checked)
						{
							if (MLP.bUsed.CurrentSplittedData[j] == true)
							{
								iserOut.SetNull(j);
								iserOutNN.SetNull(j);
							}
						}
						else if(radViewTrainingData.Checked)
						{
							if (MLP.bUsed.CurrentSplittedData[j] == false)
							{
								iserOut.SetNull(j);
								iserOutNN.SetNull(j);
							}
						}
					}
				}
				// On a normal run repaint is restored and both charts are redrawn here; the
				// finally block repeats the AutoRepaint reset for the early-return and exception
				// paths.
				tChartOutputVisual.AutoRepaint = true;				
				tChartOutputVisual.Refresh();
				
				// For  output vs training by NN
				tChartOutputNNVisual.AutoRepaint = true;				
				tChartOutputNNVisual.Refresh();
			}
			catch
			{
				// The message language follows the form's flags: English is checked first, then
				// Vietnamese, and any other state falls to Japanese.
				if(blnEnglish)
					MessageBox.Show("Cannot display the Outputs", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				else if(blnVietnamese)
					MessageBox.Show("Không thể vẽ đồ thị đầu ra", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
				else // Japanese
					MessageBox.Show("出力をヂスプライできません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// This also runs after the early return on a negative index, so the charts are
				// never left with repaint switched off.
				tChartOutputVisual.AutoRepaint = true;
				tChartOutputNNVisual.AutoRepaint = true;
			}
		}
		
		#endregion
		#region Events
		/// <summary>
		/// All four handlers share this body. WinForms raises CheckedChanged on both the radio
		/// button being cleared and the one being set, so one change of view can run the refresh
		/// twice.
		/// </summary>
		private void radViewAll_CheckedChanged(object sender, EventArgs e)
		{
			// The input chart is redrawn only when the view-inputs box is ticked. The output
			// charts are redrawn every time, because they also depend on the trained network.
			if(chkViewInputs.Checked)
				RefreshInput();
			RefreshOutput();
		}
		private void radViewTrainingData_CheckedChanged(object sender, EventArgs e)
		{
			if(chkViewInputs.Checked)
				RefreshInput();
			RefreshOutput();
		}
		private void radViewTestingData_CheckedChanged(object sender, EventArgs e)
		{
			if(chkViewInputs.Checked)
				RefreshInput();
			RefreshOutput();
		}
		/// <summary>
		/// This is the manual way to redraw after training or loading new data, since those actions
		/// do not pass through the radio-button handlers.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			if(chkViewInputs.Checked)
				RefreshInput();
			RefreshOutput();
		}
		#endregion
		
	}
}
