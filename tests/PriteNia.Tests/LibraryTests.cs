/*
 * Runs the TaldaRo network library without the window. A small table with 2 inputs and 1 output is
 * written to a temporary file and loaded, then normalized, split, trained and saved, and each test
 * checks the counts, values, file text and messages that come back. Loaded and SplitAt build a
 * fresh network on each call, so no state passes from one test to another. Private activation
 * methods and the helper type are found by reflection under their exact names, so renaming them
 * breaks those tests.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace PriteNia.Tests
{
	public class LibraryTests
	{
		/// <summary>
		/// The text-file asserts expect saved lines to end with this platform line break.
		/// </summary>
		private static readonly string NL = Environment.NewLine;
		/// <summary>
		/// The header names an ID, two inputs, one output and a label. Row 1 has an extra field, so
		/// its label comes back as "pq". The OUT column gives outputs 0.1, 0.9, 0.9, 0.9, which the
		/// normalization and split tests rely on.
		/// </summary>
		private static readonly string[] Rows = {
			"ID,A,B,OUT,Label",
			"1,0,0,0.1,p,q",
			"2,0,1,0.9,r",
			"3,1,0,0.9,s",
			"4,1,1,0.9,t" };

		/// <summary>A 2-3-1 network with the four rows above loaded from a .csv file.</summary>
		private static TaldaRo Loaded(int hidden = 3)
		{
			// InitDataSet sizes the data for 4 rows, 2 inputs and 1 output before the load. A file
			// with fewer rows than this is refused, as LoaderReportsBadRowShortFileAndMissingFile
			// shows.
			TaldaRo net = new TaldaRo(2, hidden, 1);
			net.InitDataSet(4, 2, 1);
			Assert.Equal("OK", net.LoadDataFromTextFile(WindowDriver.TempFile("d.csv", Rows)));
			return net;
		}

		/// <summary>The loaded network split in the middle: the first rows train, the rest test.</summary>
		private static TaldaRo SplitAt(int middle)
		{
			TaldaRo net = Loaded();
			// Middle trains on rows 0 to middle-1 and tests on the rest, so SplitAt(3) gives parts
			// of 3 and 1.
			net.DataSplitOptions.SplitOptions = SplitOption.Middle;
			net.DataSplitOptions.iMiddle = middle;
			net.SplitData();
			return net;
		}

		private static string Read(string path)
		{
			return File.ReadAllText(path);
		}

		[Fact]
		public void LoaderReadsCommaOrTabHeaderAndJoinedLabel()
		{
			TaldaRo net = Loaded();
			// The ID column is skipped, so the input names start at A.
			Assert.Equal(new[] { "A", "B" }, net.DataSets.strInputName);
			Assert.Equal("OUT", net.DataSets.strOutputName[0]);
			Assert.Equal(0.9, net.DataSets.fOutputs[1, 0]);
			// The label joins every field after the output column, with no separator.
			Assert.Equal("pq", net.DataSets.strLabel[0]);

			TaldaRo tab = new TaldaRo(2, 3, 1);
			tab.InitDataSet(1, 2, 1);
			Assert.Equal("OK", tab.LoadDataFromTextFile(WindowDriver.TempFile("d.txt", "ID\tA\tB\tOUT", "1\t2\t3\t4")));
			Assert.Equal(3, tab.DataSets.fInputs[0, 1]);
			// A file with no label column gets a generated label that names its 0-based row.
			Assert.Equal("Data 0 (no label)", tab.DataSets.strLabel[0]);
		}

		[Fact]
		public void LoaderReadsUpperCaseCsvWithCommas()
		{
			TaldaRo net = new TaldaRo(2, 3, 1);
			net.InitDataSet(4, 2, 1);
			Assert.Equal("OK", net.LoadDataFromTextFile(WindowDriver.TempFile("DATA.CSV", Rows)));
			// Row index 2 is the third data row, "3,1,0,...", whose A is 1. The upper-case
			// extension is accepted.
			Assert.Equal(1, net.DataSets.fInputs[2, 0]);
		}

		[Fact]
		public void LoaderReportsBadRowShortFileAndMissingFile()
		{
			TaldaRo net = new TaldaRo(2, 3, 1);
			net.InitDataSet(4, 2, 1);
			// The x sits in the second data row, which is reported as dataset number 1 because
			// rows count from 0.
			Assert.Equal("Reading Text Data. Error in dataset number 1",
				net.LoadDataFromTextFile(WindowDriver.TempFile("d.csv", Rows[0], Rows[1], "2,x,1,0.9,r", Rows[3])));
			// The file holds a header and two rows, so the first missing row, index 2, is the one
			// reported.
			Assert.Equal("Reading Text Data. Error in dataset number 2",
				net.LoadDataFromTextFile(WindowDriver.TempFile("d.csv", Rows[0], Rows[1], Rows[2])));
			string missing = WindowDriver.TempFile("none.csv");
			Assert.Equal("Reading Text Data. Cannot open the file '" + missing + "'", net.LoadDataFromTextFile(missing));
			// The message prefix follows TrainingParam.Language.
			net.TrainingParam.Language = Languages.Japanese;
			Assert.StartsWith("テキストデータを読む", net.LoadDataFromTextFile(missing));
		}

		[Fact]
		public void NormalizationMethodsAndBorders()
		{
			TaldaRo net = Loaded();
			// Outputs 0.1 to 0.9 are rescaled from their own range: 0.1 maps to -1 and 0.9 to 1.
			// With no borders given, the same values map to 0 and 1.
			net.NormalizeOutputData(NormalizationMethod.LinearRescale, -1, 1);
			Assert.Equal(new[] { -1.0, 1.0, 1.0, 1.0 }, Column(net.DataSets.fOutputs));
			net.NormalizeOutputData(NormalizationMethod.LinearRescale);
			Assert.Equal(new[] { 0.0, 1.0, 1.0, 1.0 }, Column(net.DataSets.fOutputs));

			// One range over the whole matrix, and Ln keeps the sign of its input.
			net.DataSets.fInputs = new double[,] { { 10, 0 }, { 20, 15 }, { -0.5, 0.5 }, { 0, 0 } };
			// Over all eight values the minimum is -0.5 and the maximum is 20. So 20 maps to
			// (20+0.5)/20.5 = 1, and 15 maps to 15.5/20.5.
			net.NormalizeInputData(NormalizationMethod.Linear);
			Assert.Equal(1.0, net.DataSets.fInputs[1, 0]);
			Assert.Equal(15.5 / 20.5, net.DataSets.fInputs[1, 1], 12);
			net.DataSets.fInputs = new double[,] { { 0.5, -0.5 }, { 0, 1 }, { 4, -4 }, { 0, 0 } };
			// Expected values: 0.5 gives ln 0.5, -0.5 gives -ln 0.5, and 0 stays 0.
			net.NormalizeInputData(NormalizationMethod.Ln);
			Assert.Equal(Math.Log(0.5), net.DataSets.fInputs[0, 0], 12);
			Assert.Equal(-Math.Log(0.5), net.DataSets.fInputs[0, 1], 12);
			Assert.Equal(0, net.DataSets.fInputs[1, 0]);
			// Sqrt runs on the Ln results still in the matrix. The -4 became -ln 4 and now becomes
			// -sqrt(ln 4), so the borders 5 and 9 do not change this value.
			net.NormalizeInputData(NormalizationMethod.Sqrt, 5, 9);
			Assert.Equal(-Math.Sqrt(Math.Log(4)), net.DataSets.fInputs[2, 1], 12);
		}

		private static double[] Column(double[,] m)
		{
			// Copies column 0, the only output, so a whole column can be compared in one assert.
			double[] c = new double[m.GetLength(0)];
			for (int i = 0; i < c.Length; i++) c[i] = m[i, 0];
			return c;
		}

		[Fact]
		public void SplitSizesAndTrainingAssignment()
		{
			// Rows 0 to 2 train and row 3 tests, and bUsed flags the training rows.
			TaldaRo net = SplitAt(3);
			Assert.Equal(3, net.TrainingSets.nDataSet);
			Assert.Equal(1, net.TestingSets.nDataSet);
			Assert.Equal(new[] { true, true, true, false }, net.bUsed.CurrentSplittedData);

			// SecondSplittedDataSets swaps the parts: row 3 (label t) now trains, the other three
			// test, and the flags invert.
			net.AssignTrainingData(UseTrainingData.SecondSplittedDataSets);
			Assert.Equal("t", net.TrainingSets.strLabel[0]);
			Assert.Equal(3, net.TestingSets.nDataSet);
			Assert.Equal(new[] { false, false, false, true }, net.bUsed.CurrentSplittedData);

			// An out-of-range middle value leaves the split as it was.
			net.DataSplitOptions.iMiddle = 4;
			net.SplitData();
			// The training set is still the single row from the swap.
			Assert.Equal(1, net.TrainingSets.nDataSet);

			net.DataSplitOptions.SplitOptions = SplitOption.Random;
			// Half of 4 rows is 2, and exactly two flags are set.
			net.DataSplitOptions.iRandomPercent = 50;
			net.SplitData();
			Assert.Equal(2, net.TrainingSets.nDataSet);
			Assert.Equal(2, Array.FindAll(net.bUsed.CurrentSplittedData, b => b).Length);
			// AllData trains on every row and leaves the testing set empty.
			net.AssignTrainingData(UseTrainingData.AllData);
			Assert.Equal(4, net.TrainingSets.nDataSet);
			Assert.Equal(0, net.TestingSets.nDataSet);
		}

		[Fact]
		public void AdaptiveLearningStepsDownAndIsCapped()
		{
			TaldaRo net = Loaded();
			net.AssignTrainingData(UseTrainingData.AllData);
			net.TrainingParam.HiddenActivatedFunction = ActivatedFunction.Sigmoid;
			net.TrainingParam.OutputActivatedFunction = ActivatedFunction.Sigmoid;
			net.TrainingParam.bAdaptiveLearning = true;
			net.TrainingParam.fLearningRate = 0.1;
			net.DoTraining(1);
			// The first epoch compares with an SSE of 0, so it is "worse" and steps by 0.9.
			Assert.Equal(0.1 * 0.9f, net.TrainingParam.fLearningRate, 12);
			// The rate log keeps the rate the epoch ran with, 0.1, not the stepped value.
			Assert.Equal(0.1, net.GetErrors.GetLastLearningRate());
			net.TrainingParam.fLearningRate = 0.5;
			// One epoch that starts from 0.5 leaves exactly the float 0.2f.
			net.DoTraining(1);
			Assert.Equal(0.2f, net.TrainingParam.fLearningRate, 12);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void TrainingLowersTheError(bool randomInput)
		{
			// Four hidden neurons, 3000 epochs, rate 0.5. Under both presentation orders, the MSE
			// at index 2999 must fall below a quarter of the first epoch's MSE and below 0.05.
			TaldaRo net = Loaded(4);
			net.AssignTrainingData(UseTrainingData.AllData);
			net.TrainingParam.HiddenActivatedFunction = ActivatedFunction.Sigmoid;
			net.TrainingParam.OutputActivatedFunction = ActivatedFunction.Sigmoid;
			net.TrainingParam.bRandomInput = randomInput;
			net.TrainingParam.fLearningRate = 0.5;
			net.DoTraining(3000);
			Assert.True(net.GetErrors.GetTrainingMSE(2999) < net.GetErrors.GetTrainingMSE(0) / 4);
			Assert.True(net.GetErrors.GetLastTrainingMSE() < 0.05);
		}

		[Fact]
		public void TestingErrorOnlyWhenEnabled()
		{
			// The data is split at 2 and testing is off, so the logged testing MSE stays 0.
			TaldaRo net = SplitAt(2);
			net.TrainingParam.OutputActivatedFunction = ActivatedFunction.Sigmoid;
			net.TrainingParam.fLearningRate = 0.1;
			net.DoTraining(2);
			Assert.Equal(0, net.GetErrors.GetTestingMSE(1));
			net.TrainingParam.bEnableTesting = true;
			// Iterations and error logs carry on across DoTraining calls. After two more epochs
			// there are 4, so index 3 is the last one, and index 4 gives -1, as -1 does.
			net.DoTraining(2);
			Assert.True(net.GetErrors.GetTestingMSE(3) > 0);
			Assert.Equal(4, net.GetErrors.GetTrainedIterations());
			Assert.Equal(-1, net.GetErrors.GetTestingMSE(4));
			Assert.Equal(-1, net.GetErrors.GetTrainingMSE(-1));
			Assert.Equal(-1, net.GetErrors.GetLearningRate(4));
		}

		[Fact]
		public void BinaryWeightsRoundTripWithTheirLayout()
		{
			TaldaRo net = new TaldaRo(3, 4, 2);
			net.TrainingParam.HiddenActivatedFunction = ActivatedFunction.Cos;
			string file = WindowDriver.TempFile("w.dat");
			net.SaveWeightToBinaryFile(file);
			byte[] bytes = File.ReadAllBytes(file);
			// An untrained 3-4-2 network writes 228 bytes. Bytes 4 to 7 hold the hidden count 4,
			// and bytes 12 to 15 hold the hidden activation.
			Assert.Equal(228, bytes.Length);
			Assert.Equal(4, BitConverter.ToInt32(bytes, 4));
			Assert.Equal((int)ActivatedFunction.Cos, BitConverter.ToInt32(bytes, 12));

			// The file constructor takes the sizes and the activation from the file, so the copy
			// gives the same outputs for the same input row.
			TaldaRo copy = new TaldaRo(file);
			Assert.Equal(2, copy.GetLayers.GetOutputNeurons());
			Assert.Equal(ActivatedFunction.Cos, copy.TrainingParam.HiddenActivatedFunction);
			double[] a = new double[2], b = new double[2];
			net.ModelingOneDataSet(new[] { 0.3, -0.2, 0.7 }, a);
			copy.ModelingOneDataSet(new[] { 0.3, -0.2, 0.7 }, b);
			Assert.Equal(a, b);

			// Eight zero bytes cannot be read as weights, so the load returns this exact error
			// text.
			File.WriteAllBytes(file, new byte[8]);
			Assert.Equal("There are some error when loading previous weights.Reading Previous weights Data",
				copy.LoadWeightFromBinaryFile(file));
		}

		[Fact]
		public void TextOutputsAndLastTrainedInformation()
		{
			TaldaRo net = SplitAt(3);
			net.TrainingParam.bEnableTesting = true;
			net.TrainingParam.fLearningRate = 0.1;
			// Three epochs with a 3-1 split and testing on, so the files name 1 tested row.
			net.DoTraining(3);

			string errors = WindowDriver.TempFile("e.csv"), log = WindowDriver.TempFile("l.csv"),
				weights = WindowDriver.TempFile("w.csv"), model = WindowDriver.TempFile("m.csv");
			net.SaveErrors(errors);
			// The error log's first data line follows its header directly and starts at iteration
			// 1.
			Assert.Contains("Iterations,TrainingError,TestingError,LearningRate," + NL + "1,", Read(errors));
			Assert.Contains("Number of tested data: 1;" + NL + "", Read(errors));
			net.SaveWeightLog(log);
			Assert.Contains("Iteration,WeightI = 0 to J = 0,WeightJ = 0 to K = 0,Input of Neuron J = 0,Input of Neuron K = 0" + NL + "1,", Read(log));
			net.SaveWeightsToTextFile(weights);
			Assert.Contains(",J0,J1,J2," + NL + "I0,", Read(weights));
			Assert.Contains("Teta_K0,", Read(weights));

			// With these flags one row is written and returned: the last two lines are the header
			// and row 3, label t, marked Testing.
			Assert.Equal(1, net.SaveModelledData(false, false, true, true, model));
			string[] lines = File.ReadAllLines(model);
			Assert.Equal("No.,OUT_from_NN,LABEL,Used as", lines[lines.Length - 2]);
			Assert.Matches(@"^3,[^,]+,t,Testing,$", lines[lines.Length - 1]);
			net.SaveModelledData(true, false, false, false, model);
			// With the first flag set, row 0 is written with its inputs 0 and 0, its target 0.1,
			// the label pq and Training.
			Assert.Matches(@"^0,0,0,0\.1,[^,]+,pq,Training,$", File.ReadAllLines(model)[13]);

			// The summary is built in the language set at call time, so each language change
			// alters the next call's wording.
			Assert.StartsWith(" Last trained information; Activated Function for Hidden Layer: Linear;", net.LastTrainedInformation());
			net.TrainingParam.Language = Languages.Japanese;
			Assert.Contains("; 繰り返しの回: 3;", net.LastTrainedInformation());
			net.TrainingParam.Language = Languages.Vietnamese;
			Assert.Contains("; Số lượng dữ liệu đã kiểm tra: 1", net.LastTrainedInformation());
		}

		[Fact]
		public void LibraryCallsBeyondTheWindow()
		{
			TaldaRo net = Loaded(6);
			Assert.StartsWith("TaldaRo - MultiLayer Neural Network Library", net.About());
			Assert.Equal(6, net.GetLayers.GetHiddenNeurons());
			Assert.Equal(2, net.GetLayers.GetInputNeurons());
			net.AssignTrainingData(UseTrainingData.AllData);
			// Three inputs against data with two: DoTraining returns -1.
			net.InitMLP(3, 6, 1);
			Assert.Equal(-1, net.DoTraining(5));
			net.InitMLP(2, 6, 1);
			net.TrainingParam.fLearningRate = 0.01;
			// When the sizes match, DoTraining returns the last epoch's training MSE.
			Assert.Equal(net.DoTraining(5), net.GetErrors.GetLastTrainingMSE());
			Assert.Equal(5, net.GetErrors.GetTrainedIterations());
		}

		[Fact]
		public void EveryDerivativeMatchesTheActivation()
		{
			TaldaRo net = new TaldaRo(1, 1, 1);
			// Private methods are looked up by name. After a rename these lookups give null and
			// the Invoke calls throw.
			MethodInfo f = typeof(TaldaRo).GetMethod("dActiveValue", BindingFlags.Instance | BindingFlags.NonPublic);
			MethodInfo d = typeof(TaldaRo).GetMethod("dDerivativeValue", BindingFlags.Instance | BindingFlags.NonPublic);
			// A central difference with step 1e-6 has an error far below the 1e-4 relative
			// tolerance. A failure therefore means the derivative disagrees with the activation.
			const double h = 1e-6;
			foreach (ActivatedFunction af in Enum.GetValues(typeof(ActivatedFunction)))
				foreach (double x in new[] { -1.3, 0.4, 0.9 })
				{
					double numeric = ((double)f.Invoke(net, new object[] { x + h, af }) - (double)f.Invoke(net, new object[] { x - h, af })) / (2 * h);
					double given = (double)d.Invoke(net, new object[] { x, af });
					Assert.True(Math.Abs(numeric - given) < 1e-4 * (1 + Math.Abs(numeric)), af + " at " + x + ": " + given + " vs " + numeric);
				}
		}

		[Fact]
		public void HelperInitializesTheCallersNetwork()
		{
			// The helper type lives in the assembly's global namespace. Its InitMLP fills the
			// network object passed to it, so the results are read back from args[0].
			Type helper = typeof(TaldaRo).Assembly.GetType("MyMultiLayerNeuralNetwork");
			Type network = helper.GetNestedType("MLP_NN");
			object[] args = { Activator.CreateInstance(network), 2, 3, 1 };
			helper.GetMethod("InitMLP").Invoke(Activator.CreateInstance(helper), args);
			Array output = (Array)network.GetField("OutputLayer").GetValue(args[0]);
			Assert.Equal(3, network.GetField("nHiddens").GetValue(args[0]));
			// Each output neuron gets one input per hidden neuron, which is 3 here.
			Assert.Equal(3, ((float[])helper.GetNestedType("oneNeuron").GetField("inputs").GetValue(output.GetValue(0))).Length);
		}

		[Fact]
		public void DoneTimeCountsSecondsSinceTheStartTime()
		{
			// A start 90 seconds back gives 90. The range up to 92 allows for the clock ticking
			// between the two reads.
			DateTime start = DateTime.Now.AddSeconds(-90);
			int done = new DoneTimeCalculate(start.Hour, start.Minute, start.Second).DoneTime;
			Assert.InRange(done, 90, 92);
			// A start 30 seconds ahead counts as the previous day's, giving one day less 30
			// seconds, give or take one.
			DateTime later = DateTime.Now.AddSeconds(30);
			Assert.InRange(new DoneTimeCalculate(later.Hour, later.Minute, later.Second).DoneTime, 24 * 3600 - 31, 24 * 3600 - 29);
		}
	}
}
