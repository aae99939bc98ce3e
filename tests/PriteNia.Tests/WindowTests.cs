/*
 * Drives the main window through WindowDriver. Each test sets text boxes, check boxes, radio
 * buttons and combo boxes by control name, clicks buttons, and then checks controls, chart series,
 * written files and the network in w.MLP. Message box texts collect in w.Messages. File dialogs
 * take their path from w.NextFile, where null acts as a cancel, and w.Answer answers questions.
 * Trained gives the later tests a window with the example split at 8 and trained for 30 epochs.
 * They therefore assume its 20 rows of three inputs, one output and a label.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using Xunit;

namespace PriteNia.Tests
{
	public class WindowTests
	{
		/// <summary>
		/// Five folders up from the test output folder lies the example file: a header, then 20
		/// rows whose column 5 is the label.
		/// </summary>
		private static readonly string Example = Path.GetFullPath(Path.Combine(
			AppDomain.CurrentDomain.BaseDirectory, "../../../../../example.csv"));

		/// <summary>The example loaded, split in the middle at 8 and trained 30 epochs.</summary>
		private static WindowDriver Trained()
		{
			// The returned window is not disposed here; each caller wraps it in using.
			WindowDriver w = new WindowDriver();
			w.Load(Example, 20, 3, 1);
			w.Get<RadioButton>("radMiddleSplit").Checked = true;
			w.Get<TextBox>("txtMiddleSplitValue").Text = "8";
			w.Click("btnSplit");
			w.Get<TextBox>("txtLimitIterations").Text = "30";
			w.Click("btnTraining");
			// Training leaves one message. Clearing it lets the later tests assert on their own
			// messages alone.
			w.Messages.Clear();
			return w;
		}

		private static int[] Shown(Series s)
		{
			// Returns the indexes of non-null points, which are the rows a chart actually shows.
			return Enumerable.Range(0, s.Count).Where(i => !s.IsNull(i)).ToArray();
		}

		[Fact]
		public void StartReadsConfigIntoTheBoxes()
		{
			using (WindowDriver w = new WindowDriver())
			{
				Assert.Empty(w.Messages);
				Assert.Equal("20", w.Get<TextBox>("txtNumberOfTrainingSets").Text);
				Assert.Equal("3", w.Get<TextBox>("txtNumberOfInputs").Text);
				Assert.Equal("1", w.Get<TextBox>("txtNumberOfOutputs").Text);
				Assert.Equal(5, w.Get<TabControl>("tabControl").TabPages.Count);
				Assert.Equal("Sigmoid", w.Get<ComboBox>("cboHiddenActivatedFunction").Items[2]);
			}
		}

		[Fact]
		public void StartWithoutConfigWarnsAndUsesDefaults()
		{
			// CurrentDirectory applies to the whole process, so it is restored in finally even
			// when an assert fails.
			string folder = Environment.CurrentDirectory;
			// The temp folder has no configuration, so the window starts from the defaults 4, 2
			// and 1 and reports one error.
			Environment.CurrentDirectory = Path.GetDirectoryName(WindowDriver.TempFile("x"));
			try
			{
				using (WindowDriver w = new WindowDriver())
				{
					Assert.StartsWith("There is an error when reading configuration", Assert.Single(w.Messages));
					Assert.Equal("4", w.Get<TextBox>("txtNumberOfTrainingSets").Text);
					Assert.Equal("2", w.Get<TextBox>("txtNumberOfInputs").Text);
					Assert.Equal("1", w.Get<TextBox>("txtNumberOfOutputs").Text);
				}
			}
			finally
			{
				Environment.CurrentDirectory = folder;
			}
		}

		[Fact]
		public void LoadSplitAndTrainTheExample()
		{
			using (WindowDriver w = new WindowDriver())
			{
				w.Load(Example, 20, 3, 1);
				Assert.Empty(w.Messages);
				// Loading shows the first row: the counter starts at 1, and the label is that
				// row's.
				Assert.Equal(" Sample 1/20", w.Get<TextBox>("txtIndexOfRecord").Text);
				Assert.Equal(" Label: low", w.Get<TextBox>("txtLabel").Text);
				Assert.Equal(new[] { 0.324, 0.151, 0.651 }, Enumerable.Range(0, 3).Select(i => w.MLP.DataSets.fInputs[0, i]));
				// X holds one point per input, 3 here. Y holds the first row's output, 0.275.
				Assert.Equal(3, w.Get<Points>("X").Count);
				Assert.Equal(0.275, w.Get<Points>("Y").MaxYValue());
				Assert.True(w.Get<HScrollBar>("hScrollBarSelectTrainingData").Enabled);

				// With the options left as they are, the split keeps 14 of 20 rows for training
				// and ticks testing on.
				w.Click("btnSplit");
				Assert.Equal(14, w.MLP.TrainingSets.nDataSet);
				Assert.True(w.Get<CheckBox>("chkEnableTesting").Checked);
				w.Get<TextBox>("txtLimitIterations").Text = "50";
				// Fifty epochs put fifty points on each graph line and set the progress bar's
				// maximum to 50. A single message reports the end.
				w.Click("btnTraining");
				Assert.Single(w.Messages);
				Assert.Equal(50, w.Get<FastLine>("training_line").Count);
				Assert.Equal(50, w.Get<FastLine>("testing_line").Count);
				Assert.Equal(50, w.Get<FastLine>("weightIJline").Count);
				Assert.Equal(50, w.Get<ProgressBar>("prgEpoch").Maximum);
				Assert.True(w.Get<Button>("btnSaveError").Enabled);
				Assert.Contains("Taken iterations: 50", w.Get<TextBox>("txtLastInformation").Text);
			}
		}

		[Fact]
		public void LoadHandlesBadInputAndCancel()
		{
			using (WindowDriver w = new WindowDriver())
			{
				// A count that is not a number leaves the loaded data as it was; a cancelled
				// dialog, after the network is made anew, leaves nothing to train.
				w.Load(Example, 20, 3, 1);
				w.Get<TextBox>("txtNumberOfInputs").Text = "x";
				w.Click("btnBrowseTEXT");
				Assert.Equal(0.324, w.MLP.DataSets.fInputs[0, 0]);
				Assert.True(w.Get<Button>("btnTraining").Enabled);
				w.Load(null, 20, 3, 1);
				Assert.False(w.Get<Button>("btnTraining").Enabled);
				Assert.Empty(w.Messages);

				string[] lines = File.ReadAllLines(Example);
				// lines[3] is the third data row, reported as dataset number 2 because rows count
				// from 0.
				lines[3] = "3,x,0.5,0.1,0.5,middle";
				w.Load(WindowDriver.TempFile("bad.csv", lines), 20, 3, 1);
				Assert.Equal("Reading Text Data. Error in dataset number 2", Assert.Single(w.Messages));
				Assert.False(w.Get<Button>("btnTraining").Enabled);

				w.Messages.Clear();
				// With Answer set to Cancel, the .dat file is not loaded after the extension
				// message, and the file box still names bad.csv.
				w.Answer = DialogResult.Cancel;
				w.Load(WindowDriver.TempFile("data.dat", File.ReadAllLines(Example)), 20, 3, 1);
				Assert.Equal("File extension differs from '.txt' or '.csv'", Assert.Single(w.Messages));
				Assert.EndsWith("bad.csv", w.Get<TextBox>("txtFileName").Text);
			}
		}

		[Fact]
		public void ScrollBarShowsAnySample()
		{
			using (WindowDriver w = new WindowDriver())
			{
				w.Load(Example, 20, 3, 1);
				// Scroll value 3 shows the third data row. Its label is middle, its smallest input
				// is 0.037 and its output is 0.509.
				w.Get<HScrollBar>("hScrollBarSelectTrainingData").Value = 3;
				Assert.Equal(" Sample 3/20", w.Get<TextBox>("txtIndexOfRecord").Text);
				Assert.Equal(" Label: middle", w.Get<TextBox>("txtLabel").Text);
				Assert.Equal(0.037, w.Get<Points>("X").MinYValue());
				Assert.Equal(0.509, w.Get<Points>("Y").MaxYValue());
				double[] nn = new double[1];
				// Y_NN must equal what the network gives for that row's inputs, computed from the
				// current weights.
				w.MLP.ModelingOneDataSet(new[] { 0.058, 0.507, 0.037 }, nn);
				Assert.Equal(nn[0], w.Get<Points>("Y_NN").MaxYValue());
			}
		}

		[Fact]
		public void NormalizeNeedsATickedBox()
		{
			using (WindowDriver w = new WindowDriver())
			{
				w.Load(Example, 20, 3, 1);
				// Neither Inputs nor Outputs is ticked, so only the prompt appears and nothing
				// changes.
				w.Click("btnNormalization");
				Assert.Equal("Please choose Input or Output Data to Normalize!", Assert.Single(w.Messages));
				w.Get<ComboBox>("cboNormalizeMethod").SelectedIndex = (int)NormalizationMethod.Linear;
				w.Get<CheckBox>("chkNormalizeInputs").Checked = true;
				w.Click("btnNormalization");
				// The index is 1 because the prompt from the first click is still in the list.
				Assert.Equal("Finish Normalization, Please Split Training Data Again!", w.Messages[1]);
				// Linear uses one range over all the inputs, so the lowest becomes 0 and the
				// highest 1. The outputs keep 0.275.
				double[] all = w.MLP.DataSets.fInputs.Cast<double>().ToArray();
				Assert.Equal(0, all.Min());
				Assert.Equal(1, all.Max());
				Assert.Equal(0.275, w.MLP.DataSets.fOutputs[0, 0]);
			}
		}

		[Fact]
		public void MiddleSplitChecksItsValueAndOffersTheParts()
		{
			using (WindowDriver w = new WindowDriver())
			{
				w.Load(Example, 20, 3, 1);
				w.Get<RadioButton>("radMiddleSplit").Checked = true;
				Assert.True(w.Get<TextBox>("txtMiddleSplitValue").Enabled);
				// For 20 rows the valid split values run from 0 to 19, so 20 is refused.
				w.Get<TextBox>("txtMiddleSplitValue").Text = "20";
				w.Click("btnSplit");
				Assert.Equal("Please choose a valid number between 0 and 19!", Assert.Single(w.Messages));
				w.Get<TextBox>("txtMiddleSplitValue").Text = "8";
				w.Click("btnSplit");
				// Item 2 names the second part with its size: 12 rows after index 8. Choosing it
				// trains on those 12 and tests on the first 8.
				ComboBox sets = w.Get<ComboBox>("cboTrainingSet");
				Assert.Equal("SecondSplittedDataSets (12) datasets", sets.Items[2]);
				sets.SelectedIndex = 2;
				Assert.Equal(12, w.MLP.TrainingSets.nDataSet);
				Assert.Equal(8, w.MLP.TestingSets.nDataSet);
				// Item 0 trains on all 20 rows and turns testing off, since no rows are left to
				// test.
				sets.SelectedIndex = 0;
				Assert.False(w.Get<CheckBox>("chkEnableTesting").Checked);
				Assert.Equal(20, w.MLP.TrainingSets.nDataSet);
			}
		}

		[Fact]
		public void ParametersReachTheNetwork()
		{
			using (WindowDriver w = new WindowDriver())
			{
				w.Load(Example, 20, 3, 1);
				// The hidden count takes effect as soon as the box changes. The weight-index combo
				// then lists one entry per hidden neuron.
				w.Get<TextBox>("txtNumberOfHiddens").Text = "7";
				Assert.Equal(7, w.MLP.GetLayers.GetHiddenNeurons());
				Assert.Equal(7, w.Get<ComboBox>("cboWIJto").Items.Count);
				// An empty box or a letter leaves the network as it was.
				w.Get<TextBox>("txtNumberOfHiddens").Text = "";
				w.Get<TextBox>("txtNumberOfHiddens").Text = "x";
				Assert.Equal(7, w.MLP.GetLayers.GetHiddenNeurons());
				w.Get<TextBox>("txtNumberOfHiddens").Text = "8";
				Assert.Equal(8, w.MLP.GetLayers.GetHiddenNeurons());
				w.Get<ComboBox>("cboHiddenActivatedFunction").SelectedIndex = (int)ActivatedFunction.Sigmoid;
				w.Get<ComboBox>("cboWJKfrom").SelectedIndex = 6;
				w.Get<RadioButton>("radInTurnInput").Checked = true;
				w.Get<CheckBox>("chkAdaptiveLearning").Checked = false;
				w.Get<TextBox>("txtLearningRate").Text = "0.01";
				w.Get<TextBox>("txtLimitIterations").Text = "5";
				w.Click("btnTraining");
				Assert.Equal(ActivatedFunction.Sigmoid, w.MLP.TrainingParam.HiddenActivatedFunction);
				Assert.Equal(6, w.MLP.TrainingParam.iLogWeight.iJofWJKlog);
				Assert.False(w.MLP.TrainingParam.bRandomInput);
				Assert.Equal(0.01, w.MLP.TrainingParam.fLearningRate);

				// The rate shown after training is read back the same in a comma-decimal culture.
				CultureInfo culture = CultureInfo.CurrentCulture;
				CultureInfo.CurrentCulture = new CultureInfo("de-DE");
				try
				{
					// The first click leaves the rate written in German format in its box, and the
					// second click parses that text. A culture mismatch would show up as a changed
					// rate.
					w.Click("btnTraining");
					w.Click("btnTraining");
				}
				finally
				{
					CultureInfo.CurrentCulture = culture;
				}
				Assert.Equal(0.01, w.MLP.TrainingParam.fLearningRate);
			}
		}

		[Fact]
		public void TrainingRejectsBadSettingsAndStopsOnNaN()
		{
			using (WindowDriver w = new WindowDriver())
			{
				w.Load(Example, 20, 3, 1);
				// Zero iterations and a rate that is not a number are each refused with a message,
				// and no epoch runs.
				w.Get<TextBox>("txtLimitIterations").Text = "0";
				w.Click("btnTraining");
				w.Get<TextBox>("txtLimitIterations").Text = "10";
				w.Get<TextBox>("txtLearningRate").Text = "fast";
				w.Click("btnTraining");
				Assert.Equal(new[] { "Please select Number of Iteration", "Error in Learning Rate and Required MSE! Please re-type again!" }, w.Messages);
				Assert.Equal(0, w.MLP.Errors.nTakenIteration);

				w.Messages.Clear();
				w.Get<ComboBox>("cboOutputActivatedFunction").SelectedIndex = (int)ActivatedFunction.ExpX;
				w.Get<CheckBox>("chkAdaptiveLearning").Checked = false;
				// An ExpX output with a huge fixed rate drives the error to NaN, which stops
				// training with one message.
				w.Get<TextBox>("txtLearningRate").Text = "1e200";
				w.Click("btnTraining");
				Assert.StartsWith("Training Error is NaN.", Assert.Single(w.Messages));
			}
		}

		[Fact]
		public void LiveGraphAndResetWeights()
		{
			using (WindowDriver w = new WindowDriver())
			{
				w.Load(Example, 20, 3, 1);
				// With the live graph on, the learning-rate and inK lines fill too. There was no
				// split, so testing_line stays empty.
				w.Get<CheckBox>("chkShowTrainingGraph").Checked = true;
				w.Get<TextBox>("txtLimitIterations").Text = "10";
				w.Click("btnTraining");
				Assert.Equal(10, w.Get<FastLine>("learning_line").Count);
				Assert.Equal(10, w.Get<FastLine>("inK_line").Count);
				Assert.Equal(0, w.Get<FastLine>("testing_line").Count);
				// Reset clears the lines, the progress bar, the taken iterations and the
				// weight-graph save button, and says so in the information box.
				w.Click("btnResetWeights");
				Assert.Equal(0, w.Get<FastLine>("training_line").Count);
				Assert.Equal(0, w.Get<ProgressBar>("prgEpoch").Value);
				Assert.Equal("Weights of the MultiLayer Neural Network are reset", w.Get<TextBox>("txtLastInformation").Text);
				Assert.False(w.Get<Button>("btnSaveWeightGraph").Enabled);
				Assert.Equal(0, w.MLP.Errors.nTakenIteration);
			}
		}

		[Fact]
		public void AutoMinimumValueFixesAndFreesBothAxisEnds()
		{
			using (WindowDriver w = Trained())
			{
				// Each box rules one chart's left axis: unticking fixes both ends, and ticking
				// frees both again.
				foreach (string name in new[] { "chkAutoMinValue", "chkAutoMinValue1" })
				{
					CheckBox box = w.Get<CheckBox>(name);
					Axis axis = w.Get<TChart>(name == "chkAutoMinValue" ? "tChartErrorGraph" : "tChartWeightIJ").Axes.Left;
					box.Checked = true;
					box.Checked = false;
					Assert.False(axis.AutomaticMinimum || axis.AutomaticMaximum);
					box.Checked = true;
					Assert.True(axis.AutomaticMinimum && axis.AutomaticMaximum, name);
				}
				Axis inJK = w.Get<TChart>("tChartInJK").Axes.Left;
				Assert.True(inJK.AutomaticMinimum);
				// Unticking chkAutoMinValue1 also fixes the InJK chart's minimum, at the lower of
				// the two input lines' minimums less 1.
				w.Get<CheckBox>("chkAutoMinValue1").Checked = false;
				Assert.Equal(Math.Min(w.Get<FastLine>("inJ_line").MinYValue(), w.Get<FastLine>("inK_line").MinYValue()) - 1, inJK.Minimum);
			}
		}

		[Fact]
		public void GraphSaveButtonsWriteErrorsAndWeightLog()
		{
			using (WindowDriver w = Trained())
			{
				string errors = WindowDriver.TempFile("errors.csv"), log = WindowDriver.TempFile("log.csv");
				// The save dialog returns this path.
				w.NextFile = errors;
				w.Click("btnSaveError");
				string[] lines = File.ReadAllLines(errors);
				Assert.Contains("Iterations,TrainingError,TestingError,LearningRate,", lines);
				// The row for the last epoch, 30, is the third line from the end, with two more
				// lines after it.
				Assert.StartsWith("30,", lines[lines.Length - 3]);
				w.NextFile = log;
				w.Click("btnSaveWeightGraph");
				Assert.StartsWith("Iteration,WeightI = 0 to J = 0", File.ReadAllLines(log).First(l => l.StartsWith("Iteration,")));
			}
		}

		[Fact]
		public void TimeLimitKeepsOnlyTheEpochsTaken()
		{
			using (WindowDriver w = new WindowDriver())
			{
				w.Load(Example, 20, 3, 1);
				w.Get<CheckBox>("chkTimeStop").Checked = true;
				// A tiny time limit with a huge iteration count makes the time stop training
				// first.
				w.Get<TextBox>("txtLimitTime").Text = "0.02";
				w.Get<TextBox>("txtLimitIterations").Text = "100000";
				w.Click("btnTraining");
				int taken = w.MLP.Errors.nTakenIteration;
				Assert.InRange(taken, 1, 99999);
				// The error log, the weight log and the graph are all cut to the epochs actually
				// taken. The saved error file ends at that count.
				Assert.Equal(taken, w.MLP.Errors.arTrainingError.Length);
				Assert.Equal(taken, w.MLP.ArrLogWeights.arWIJlog.Length);
				Assert.Equal(taken, w.Get<FastLine>("training_line").Count);
				string errors = WindowDriver.TempFile("errors.csv");
				w.NextFile = errors;
				w.Click("btnSaveError");
				string[] lines = File.ReadAllLines(errors);
				Assert.StartsWith(taken + ",", lines[lines.Length - 3]);
			}
		}

		[Fact]
		public void WeightsSaveAndLoadWithSizeChecks()
		{
			using (WindowDriver w = Trained())
			{
				string bin = WindowDriver.TempFile("w.dat"), text = WindowDriver.TempFile("w.csv");
				w.NextFile = bin;
				// Both formats are written from the trained weights. The text file also describes
				// Weight_IJ.
				w.Click("btnSaveWeightBinary");
				w.NextFile = text;
				w.Click("btnSaveWeightText");
				Assert.Contains("Weight_IJ: array contain the weights in the first connections between input and hidden layers", File.ReadAllLines(text));

				double[] before = new double[1], after = new double[1];
				w.MLP.ModelingOneDataSet(new[] { 0.1, 0.2, 0.3 }, before);
				// After a reset the weights are loaded back, and the same inputs must give the
				// same output as before.
				w.Click("btnResetWeights");
				w.NextFile = bin;
				w.Click("btnLoadWeightBinary");
				w.MLP.ModelingOneDataSet(new[] { 0.1, 0.2, 0.3 }, after);
				Assert.Equal(before, after);
				Assert.StartsWith("Weight are loaded from file.", w.Get<TextBox>("txtLastInformation").Text);

				// A cancelled dialog changes nothing; a file of another size is refused.
				w.NextFile = null;
				w.Click("btnLoadWeightBinary");
				Assert.Empty(w.Messages);
				// A file with 2 inputs fails the input check against the 3-input data. A 3-4-2
				// file passes that check but fails the output check. Neither changes the network,
				// which keeps its 5 hidden neurons.
				new TaldaRo(2, 4, 1).SaveWeightToBinaryFile(bin);
				w.NextFile = bin;
				w.Click("btnLoadWeightBinary");
				Assert.Equal("Number of Input Neurons (2) != Number of Input Data (3)", Assert.Single(w.Messages));
				new TaldaRo(3, 4, 2).SaveWeightToBinaryFile(bin);
				w.NextFile = bin;
				w.Click("btnLoadWeightBinary");
				Assert.Equal("Number of Output Neurons (2) != Number of Output Data (1)", w.Messages[1]);
				Assert.Equal(5, w.MLP.GetLayers.GetHiddenNeurons());
			}
		}

		[Fact]
		public void OutputClustersGroupTrainingAndTestingRows()
		{
			using (WindowDriver w = Trained())
			{
				// The network has only output 0, so Y index 1 is refused.
				w.Get<TextBox>("txtYbased").Text = "1";
				w.Click("btnPrintResult");
				Assert.Equal("Please choose other Y!", Assert.Single(w.Messages));

				w.Get<TextBox>("txtYbased").Text = "0";
				w.Get<TextBox>("txtThreshold1").Text = "low";
				w.Click("btnPrintResult");
				Assert.Equal("Please re-type the thresholds!", w.Messages[1]);
				// Thresholds -5 and 5 put every output in group 2. Training rows 0 to 7 land in 2A
				// and testing rows 8 to 19 in 2B, each label followed by "; ".
				w.Get<TextBox>("txtThreshold1").Text = "-5";
				w.Get<TextBox>("txtThreshold2").Text = "5";
				w.Click("btnPrintResult");
				string[] labels = File.ReadAllLines(Example).Skip(1).Select(l => l.Split(',')[5] + "; ").ToArray();
				Assert.Equal(string.Concat(labels.Take(8)), w.Get<TextBox>("txtGroup2A").Text);
				Assert.Equal(string.Concat(labels.Skip(8)), w.Get<TextBox>("txtGroup2B").Text);
				Assert.Equal("", w.Get<TextBox>("txtGroup1A").Text + w.Get<TextBox>("txtGroup3B").Text);

				string result = WindowDriver.TempFile("result.txt");
				w.NextFile = result;
				w.Click("btnPrintResultCsv");
				string[] lines = File.ReadAllLines(result);
				// In the result file, each section heading is followed two lines down by its group
				// 2 line, which matches the boxes.
				Assert.Equal("Group2 : " + w.Get<TextBox>("txtGroup2A").Text, lines[Array.IndexOf(lines, "Training Data") + 2]);
				Assert.Equal("Group2 : " + w.Get<TextBox>("txtGroup2B").Text, lines[Array.IndexOf(lines, "Testing Data") + 2]);
			}
		}

		[Fact]
		public void VisualizationShowsTheChosenRows()
		{
			using (WindowDriver w = Trained())
			{
				w.Get<CheckBox>("chkViewInputs").Checked = true;
				// The testing view shows rows 8 to 19 on the output and network-output charts and
				// on each input series. The input chart has one series per input.
				w.Get<RadioButton>("radViewTestingData").Checked = true;
				TChart outputs = w.Get<TChart>("tChartOutputVisual");
				Assert.Equal(Enumerable.Range(8, 12), Shown(outputs.Series[0]));
				Assert.Equal(Enumerable.Range(8, 12), Shown(w.Get<TChart>("tChartOutputNNVisual").Series[0]));
				Assert.Equal(3, w.Get<TChart>("tChartInputVisual").Series.Count);
				Assert.Equal(Enumerable.Range(8, 12), Shown(w.Get<TChart>("tChartInputVisual").Series[2]));

				w.Get<RadioButton>("radViewTrainingData").Checked = true;
				Assert.Equal(Enumerable.Range(0, 8), Shown(w.Get<TChart>("tChartOutputVisual").Series[0]));
				w.Get<RadioButton>("radViewAll").Checked = true;
				w.Get<CheckBox>("chkViewInputs").Checked = false;
				// Refresh redraws after the view changes, and all 20 rows show.
				w.Click("btnRefresh");
				Assert.Equal(20, Shown(w.Get<TChart>("tChartOutputVisual").Series[0]).Length);
				// The check box sets the chart's 3D aspect.
				w.Get<CheckBox>("chk3DOutputVisualization").Checked = true;
				Assert.True(w.Get<TChart>("tChartOutputVisual").Aspect.View3D);
			}
		}

		[Fact]
		public void SaveModelledTestingRows()
		{
			using (WindowDriver w = Trained())
			{
				string file = WindowDriver.TempFile("model.csv");
				// Ticking testing-only clears training-only, so the two are never both on.
				w.Get<CheckBox>("chkSaveTestingDataOnly").Checked = true;
				Assert.False(w.Get<CheckBox>("chkSaveTrainingDataOnly").Checked);
				w.Get<RadioButton>("radSavewithNNOutputs").Checked = true;
				w.NextFile = file;
				w.Click("btnSaveModelledData");
				string[] lines = File.ReadAllLines(file);
				int header = Array.IndexOf(lines, "No.,X1,X2,X3,Y_from_NN,LABEL,Used as");
				// Twelve testing rows follow the header, starting at row 8, and each ends with
				// ",Testing,".
				Assert.Equal(12, lines.Length - header - 1);
				Assert.StartsWith("8,", lines[header + 1]);
				Assert.All(lines.Skip(header + 1), l => Assert.EndsWith(",Testing,", l));
			}
		}

		[Fact]
		public void LanguagesChangeCaptionsAndMessages()
		{
			using (WindowDriver w = new WindowDriver())
			{
				// Each language item changes the captions and the network's language, and clears
				// the other items' ticks.
				w.Get<ToolStripMenuItem>("JapaneseToolStripMenuItem").PerformClick();
				Assert.Equal("学習データをロード", w.Get<TabPage>("tabLoadData").Text);
				Assert.Equal(Languages.Japanese, w.MLP.TrainingParam.Language);
				w.Get<ToolStripMenuItem>("VietnameseToolStripMenuItem").PerformClick();
				Assert.Equal("Học và kiểm tra", w.Get<TabPage>("tabTraining").Text);
				Assert.False(w.Get<ToolStripMenuItem>("EnglishToolStripMenuItem").Checked);
				// Before any data is loaded, the normalize click shows no message.
				w.Click("btnNormalization");
				Assert.Empty(w.Messages);
				w.Load(Example, 20, 3, 1);
				w.Click("btnNormalization");
				Assert.Equal("Hãy chọn dữ liệu vào hay dữ liệu ra để chuẩn hóa", Assert.Single(w.Messages));
				w.Get<ToolStripMenuItem>("EnglishToolStripMenuItem").PerformClick();
				Assert.Equal("Output Clusters", w.Get<TabPage>("tabPrintResult").Text);
				Assert.Equal(Languages.English, w.MLP.TrainingParam.Language);
			}
		}

		[Fact]
		public void AboutDialogOpensWithItsTexts()
		{
			using (WindowDriver w = new WindowDriver())
			{
				w.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();
				// DoEvents lets the About form open before it is looked up among the open forms.
				// Closing it keeps it from outliving the test.
				Application.DoEvents();
				Form about = Application.OpenForms.Cast<Form>().Single(f => f is PriteNia2008.About);
				Assert.Equal("About PRITENIA", about.Text);
				Assert.Contains(about.Controls.Cast<Control>(), c => c.Text.StartsWith("This is a Multi Layer Perceptron Neural Network"));
				about.Close();
			}
		}
	}
}
