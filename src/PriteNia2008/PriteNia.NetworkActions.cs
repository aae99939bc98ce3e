/*
 * Event handlers for the main form, all driving one shared multilayer network object (MLP) through
 * its steps. Start-up reads a layer configuration file and fills the option lists. The user then
 * normalizes the loaded data, splits it into two subsets and picks which set trains. Weights can
 * be reset or loaded from a file, and every data set can be sorted into three groups by one chosen
 * output against two thresholds. Each user message picks Vietnamese if blnVietnamese is set, else
 * Japanese, else English, and resetting or loading weights clears every chart series and progress
 * bar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using System.Globalization;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using PriteNia;

namespace PriteNia2008
{
	public partial class PriteNia : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// Language flags read by each localized message. Vietnamese is tested first and Japanese
	/// second, and the English text is the final else branch.
	/// </summary>
	private bool blnEnglish = true;
	private bool blnJapanese = false;
	private bool blnVietnamese = false;

	#region Form and Controls creation Code
		#region VS Generated Code

		public PriteNia()
		{
			InitializeComponent();
		}
		#endregion
		#endregion
		#region MLP Variables

		/// <summary>
		/// The single network object every handler works on: its DataSets, split subsets, split
		/// flags and weights are the state the buttons change. Loading a weight file loads into
		/// this object rather than replacing the reference.
		/// </summary>
		TaldaRo MLP = new TaldaRo(1,2,1);
		DataSet InputDataSet = new DataSet("InputDataSet");
		DataTable tInputData = new DataTable("InputData");
		DataColumn cInputs = new DataColumn("Inputs", typeof(double));
		DataColumn cInID = new DataColumn("ID", typeof(string));
		DataGridColumnStyle TextColIn = new DataGridTextBoxColumn();
		DataSet OutputDataSet = new DataSet("OutputDataSet");
		DataTable tOutputData = new DataTable("OutputData");
		DataColumn cOutID = new DataColumn("ID", typeof(string));
		DataColumn cTrainingOutputs = new DataColumn("Training Outputs", typeof(double));
		DataColumn cNNOutputs = new DataColumn("NN Outputs", typeof(double));
		DataGridColumnStyle TextColOut = new DataGridTextBoxColumn();
		bool blnLoadDataOK = false;
		bool blnFirst = true;
		#endregion
		#region Function Routine
		/// <summary>
		/// The combo index is cast straight to NormalizationMethod, which relies on PriteNia_Load
		/// having added the enum names in value order, so index i names value i. If neither check
		/// box is ticked, a warning is shown and nothing is normalized.
		/// </summary>
		private void btnNormalization_Click(object sender, System.EventArgs e)
		{
			NormalizationMethod nm = (NormalizationMethod)cboNormalizeMethod.SelectedIndex;
			if (!(chkNormalizeOutputs.Checked || chkNormalizeInputs.Checked))
			{
				string str;
				if (blnVietnamese)  str="Hãy chọn dữ liệu vào hay dữ liệu ra để chuẩn hóa";
				else if (blnJapanese)  str="正規化入力データか正規化出力データを選んで下さい";
				else  str="Please choose Input or Output Data to Normalize!";
				MessageBox.Show(str,"Missing Parameter!");
				return;
			}
			// With no data loaded the handler returns silently, after the parameter check above
			// has already run.
			if (!blnLoadDataOK) return;
			// Inputs and outputs are normalized independently with the same method; the closing
			// message only asks the user to split again, and nothing here re-splits.
			if (chkNormalizeInputs.Checked) MLP.NormalizeInputData( nm );
			if (chkNormalizeOutputs.Checked) MLP.NormalizeOutputData( nm );
			string s;
			if (blnVietnamese)  s="Hoàn thành chuẩn hóa dữ liệu, hãy chia lại dữ liệu";
			else if (blnJapanese)  s="データを正規化された。データをもう一度振り分けて下さい";
			else  s="Finish Normalization, Please Split Training Data Again!";
			MessageBox.Show(s,"Information!");
		}

		/// <summary>
		/// LoadNNConfig runs first so that the file's input, output and set counts reach their text
		/// boxes before the fixed defaults below are applied; the hidden-neuron count is not in the
		/// file and is always set to 3 here.
		/// </summary>
		private void PriteNia_Load(object sender, System.EventArgs e)
		{
			// Load Hidden Neurons
			LoadNNConfig();
			radRandomInput.Checked = true;
			cboTrainingSet.SelectedIndex = 0;
			chkAdaptiveLearning.Checked = true;
			txtLimitIterations.Text = "1000";
			txtLimitTime.Text = "60";
			txtNumberOfHiddens.Text = "3";
			cboAverageInputOfHidden.SelectedIndex = 0;
			cboAverageInputOfOutput.SelectedIndex = 0;
			cboWIJfrom.SelectedIndex = 0;
			cboWIJto.SelectedIndex = 0;
			cboWJKfrom.SelectedIndex = 0;
			cboWJKto.SelectedIndex = 0;
			DisableButtons();
			cboNormalizeMethod.Items.Clear();
			// Each enum list is built by casting 0..n-1 to the enum, so list index and enum value
			// match only while the enum values are contiguous from zero; the SelectedIndex casts
			// elsewhere depend on that.
			int normMethods = Enum.GetNames(typeof(NormalizationMethod)).Length;
			for (int i = 0; i < normMethods; i++)
				cboNormalizeMethod.Items.Add(( (NormalizationMethod) i).ToString());
			cboNormalizeMethod.SelectedIndex = 0;		
			//Activate functions
			int actFun = Enum.GetNames(typeof(ActivatedFunction)).Length;

			cboHiddenActivatedFunction.Items.Clear();
			cboOutputActivatedFunction.Items.Clear();
			
			for (int i = 0; i < actFun; i++)
			{
				cboHiddenActivatedFunction.Items.Add(((ActivatedFunction) i).ToString());
				cboOutputActivatedFunction.Items.Add(((ActivatedFunction) i).ToString());
			}
			// Index 3 selects the fourth activation function in enum order for both layers.
			cboOutputActivatedFunction.SelectedIndex = 3;
			cboHiddenActivatedFunction.SelectedIndex = 3;
			
			//Split Ratio
			cboSplitRatio.Items.Clear();
			// Fills 5, 10, ..., 95 (19 items); index 13 is 5 + 13 × 5 = 70, the default percentage
			// for a random split.
			for (int i = 5; i < 100; i += 5)
				cboSplitRatio.Items.Add(i.ToString());
			cboSplitRatio.SelectedIndex = 13;
		}

		/// <summary>
		/// Reset, training and split stay disabled until EnableButtons is called.
		/// </summary>
		private void DisableButtons()
		{
			btnResetWeights.Enabled = false;
			btnTraining.Enabled = false;
			btnSplit.Enabled = false;
		}
		private void EnableButtons()
		{
			btnResetWeights.Enabled = true;
			btnTraining.Enabled = true;
			btnSplit.Enabled = true;
		}

		/// <summary>
		/// txt1 gets the text before the first colon and txt2 the text between the first and second
		/// colon, so "Inputs:4" gives "Inputs" and "4", while "a:b:c" gives "b". A line with no
		/// colon throws IndexOutOfRangeException and a null line throws NullReferenceException;
		/// LoadNNConfig's catch handles both.
		/// </summary>
		private void splitText(string strIn, ref string txt1, ref string txt2)
		{
			string[] words = strIn.Split(':');
			txt1 = words[0]; txt2 = words[1];
		}
		/// <summary>
		/// Reads six "label:value" lines in fixed order. The first three values are converted to
		/// int, so a non-numeric value there fails the whole load. The last three are copied as
		/// text, unparsed, into the training-set, input and output count boxes.
		/// </summary>
		private void LoadNNConfig()
		{
			int nH, nHL, maxSets;
			string txtOut;
			// Environment.CurrentDirectory is the process working directory, which need not be the
			// folder of the executable.
			string file=Environment.CurrentDirectory + "\\NN_config.txt"; 
			StreamReader tr = null;
			try
			{
				string lpstr = "", rpstr ="";
				tr = new StreamReader(file);
				txtOut = tr.ReadLine(); splitText(txtOut, ref lpstr, ref rpstr);  
				nH = Convert.ToInt32(rpstr);
				txtOut = tr.ReadLine(); splitText(txtOut, ref lpstr, ref rpstr);  
				nHL = Convert.ToInt32(rpstr);
				txtOut = tr.ReadLine(); splitText(txtOut, ref lpstr, ref rpstr);  
				maxSets = Convert.ToInt32(rpstr);
				txtOut = tr.ReadLine(); splitText(txtOut, ref lpstr, ref rpstr);  
				txtNumberOfTrainingSets.Text = rpstr;
				txtOut = tr.ReadLine(); splitText(txtOut, ref lpstr, ref rpstr);  
				txtNumberOfInputs.Text = rpstr;
				txtOut = tr.ReadLine(); splitText(txtOut, ref lpstr, ref rpstr);  
				txtNumberOfOutputs.Text = rpstr;
				tr.Close();
			}
			catch
			{
				string s;
				if (blnVietnamese)  s="Có lỗi khi đọc cấu hình mạng trong file " + file + 
																				". Xin hãy kiểm tra lại file này. Giá trị mặc định sẽ được sử dụng thay cho cấu hình trong file.";
				else if (blnJapanese)  s=file+"でNNの構成はエラーがあります";
				else  s="There is an error when reading configuration on " + file + 
																				". Please check this file. Now default values are used instead of configuration on the file.";
				MessageBox.Show(s,"Warning");
				nH = 200; nHL = 200; maxSets = 200;
				txtNumberOfTrainingSets.Text = "4";
				if (tr != null) tr.Close();
			}
		}


		/// <summary>
		/// A middle split needs a whole number from 1 to nDataSet − 1. With 10 data sets, 1 to 9
		/// are accepted, and a non-numeric entry leaves val at 0 and is rejected. A random split
		/// takes its percentage from the ratio list. If neither option is chosen, the handler
		/// returns before the training-set list is touched.
		/// </summary>
		private void btnSplit_Click(object sender, System.EventArgs e)
		{
			int val;
			if (radMiddleSplit.Checked)
			{
				 val = 0;
				try
				{
					val = Convert.ToInt32(txtMiddleSplitValue.Text);
				}
				catch
				{}
				if (val >= MLP.DataSets.nDataSet  || val <= 0) 
				{
					string str;
					if (blnVietnamese)  str="Hãy chọn số đúng trong khoảng 1 tới ";
					else if (blnJapanese)  str="有効な数を選んで下さい：0 ～ ";
					else  str="Please choose a valid number between 0 and ";
					MessageBox.Show(str +
						(MLP.DataSets.nDataSet - 1).ToString() + "!"
						, "Invalid input value!",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					return;
				}
				MLP.DataSplitOptions.SplitOptions = SplitOption.Middle; 
				MLP.DataSplitOptions.iMiddle = Convert.ToInt32(txtMiddleSplitValue.Text);
				MLP.SplitData();
			}
			else
			{
				if (radRandomSplit.Checked) 
				{
					MLP.DataSplitOptions.SplitOptions = SplitOption.Random; 
					MLP.DataSplitOptions.iRandomPercent = Convert.ToInt32(cboSplitRatio.SelectedItem.ToString());
					MLP.SplitData();
				}
				else return;
			}

			// Choose Training Data
			cboTrainingSet.Items.Clear();
			cboTrainingSet.Items.Add(UseTrainingData.AllData.ToString() + " (" + MLP.DataSets.nDataSet.ToString() + ") datasets");
			cboTrainingSet.Items.Add(UseTrainingData.FirstSplittedDataSets.ToString() + 
				" (" + MLP.DataSetsSplitedFirst.nDataSet.ToString() + ") datasets");
			cboTrainingSet.Items.Add(UseTrainingData.SecondSplittedDataSets.ToString() + 
				" (" + MLP.DataSetsSplitedSecond.nDataSet.ToString() + ") datasets");
			// After Items.Clear the index is -1, so setting it to 1 raises SelectedIndexChanged
			// and assigns the first split subset as training data.
			cboTrainingSet.SelectedIndex = 1;
		}

		/// <summary>
		/// Maps list position to UseTrainingData. Training on all data unticks testing, while
		/// either subset ticks it; an index of -1 after the list is cleared matches no case and
		/// changes nothing.
		/// </summary>
		private void cboTrainingSet_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (cboTrainingSet.SelectedIndex)
			{
				case 0:
					MLP.AssignTrainingData(UseTrainingData.AllData);
					chkEnableTesting.Checked = false;
					break;
				case 1:
					MLP.AssignTrainingData(UseTrainingData.FirstSplittedDataSets);
					chkEnableTesting.Checked = true;
					break; 
				case 2:
					MLP.AssignTrainingData(UseTrainingData.SecondSplittedDataSets);
					chkEnableTesting.Checked = true;
					break;
			}
		}

		private void cboNumberOfHidden_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            
        }

		/// <summary>
		/// Resets MLP's weights and clears every series on the four charts, so old curves do not
		/// mix with the next run. It then zeroes the progress bars and disables the error and
		/// weight-log save buttons.
		/// </summary>
		private void btnResetWeights_Click(object sender, System.EventArgs e)
		{			
			MLP.ResetWeight();
			// Initialize
			training_line.Clear();
			testing_line.Clear();
			learning_line.Clear();
			tChartLearningRate.AutoRepaint = true;
			tChartLearningRate.Refresh();
			tChartErrorGraph.AutoRepaint = true;
			tChartErrorGraph.Refresh();
			inJ_line.Clear();
			inK_line.Clear();
			weightIJline.Clear();
			weightJKline.Clear();
			tChartInJK.AutoRepaint = true;
			tChartInJK.Refresh(); 
			tChartWeightIJ.AutoRepaint = true;
			tChartWeightIJ.Refresh();

			prgEpoch.Value = 0; prgTestingMSE.Value = 0; prgTime.Value = 0; prgTrainingMSE.Value = 0;
			if (blnVietnamese) txtLastInformation.Text = "Trọng số mạng MultiLayer Neural Network được reset";
			else if (blnJapanese) txtLastInformation.Text = "多層ニューラルネットワークのウェイトは、リセットされる";
			else txtLastInformation.Text = "Weights of the MultiLayer Neural Network are reset";
			btnSaveError.Enabled = false; btnSaveWeightGraph.Enabled = false;
		}

		/// <summary>
		/// Ticked, both error and learning-rate charts go back to automatic vertical axes.
		/// Unticked, each axis is fixed to the combined series range padded by 1. For example, a
		/// training range of 0.1–0.8 and a testing range of 0.05–0.5 give an error axis from -0.95
		/// to 1.8. Turning AutoRepaint off first makes each axis change appear in a single refresh.
		/// </summary>
		private void chkAutoMinValue_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkAutoMinValue.Checked)
			{
				tChartLearningRate.AutoRepaint = false;
				tChartLearningRate.Axes.Left.AutomaticMaximum = true;
				tChartLearningRate.Axes.Left.AutomaticMinimum = true;
				tChartLearningRate.AutoRepaint = true;
				tChartLearningRate.Refresh();
				tChartErrorGraph.AutoRepaint = false;
				tChartErrorGraph.Axes.Left.AutomaticMaximum = true;
				tChartErrorGraph.Axes.Left.AutomaticMinimum = true;
				tChartErrorGraph.AutoRepaint = true;
				tChartErrorGraph.Refresh();
			}
			else
			{
			  double Maximum_y = 1.0, Minimum_y = -1.0;
				if (testing_line.MaxYValue() > training_line.MaxYValue()) 
					Maximum_y = testing_line.MaxYValue(); 
				else Maximum_y = training_line.MaxYValue();
				if (testing_line.MinYValue() < training_line.MinYValue()) 
					Minimum_y = testing_line.MinYValue(); 
				else Minimum_y = training_line.MinYValue();
				tChartErrorGraph.AutoRepaint = false;
				tChartErrorGraph.Axes.Left.SetMinMax(Minimum_y - 1, Maximum_y + 1);
				tChartErrorGraph.AutoRepaint = true;
				tChartErrorGraph.Refresh();
				tChartLearningRate.AutoRepaint = false;
				tChartLearningRate.Axes.Left.SetMinMax(learning_line.MinYValue()-1, learning_line.MaxYValue()+1) ;
				tChartLearningRate.AutoRepaint = true;
				tChartLearningRate.Refresh();
			}
			
		}

		/// <summary>
		/// Does the same for the two weight charts. One range is shared by the IJ and JK weight
		/// series, and another by the inJ and inK series, each padded by 1 on both ends.
		/// </summary>
		private void chkAutoMinValue1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkAutoMinValue1.Checked)
			{
				tChartWeightIJ.AutoRepaint = false;
				tChartWeightIJ.Axes.Left.AutomaticMaximum = true;
				tChartWeightIJ.Axes.Left.AutomaticMinimum = true;
				tChartWeightIJ.AutoRepaint = true;
				tChartWeightIJ.Refresh();
				tChartInJK.AutoRepaint = false;
				tChartInJK.Axes.Left.AutomaticMaximum = true;
				tChartInJK.Axes.Left.AutomaticMinimum = true;
				tChartInJK.AutoRepaint = true;
				tChartInJK.Refresh();
			}
			else
			{
				tChartWeightIJ.AutoRepaint = false;
				double Maximum_y = 1.0, Minimum_y = -1.0;
				if (weightIJline.MaxYValue() > weightJKline.MaxYValue()) 
					Maximum_y = weightIJline.MaxYValue(); 
				else Maximum_y = weightJKline.MaxYValue();
				if (weightIJline.MinYValue() < weightJKline.MinYValue()) 
					Minimum_y = weightIJline.MinYValue(); 
				else Minimum_y = weightJKline.MinYValue();
				tChartWeightIJ.Axes.Left.SetMinMax(Minimum_y - 1, Maximum_y + 1);
				tChartWeightIJ.AutoRepaint = true;
				tChartWeightIJ.Refresh();
				tChartInJK.AutoRepaint = false;
				if (inJ_line.MaxYValue() > inK_line.MaxYValue())
					Maximum_y = inJ_line.MaxYValue();
				else Maximum_y = inK_line.MaxYValue();
				if (inJ_line.MinYValue() < inK_line.MinYValue()) 
					Minimum_y = inJ_line.MinYValue(); 
				else Minimum_y = inK_line.MinYValue();
				tChartInJK.Axes.Left.SetMinMax(Minimum_y-1, Maximum_y +1);
				tChartInJK.AutoRepaint = true;
				tChartInJK.Refresh();
			}
		}

		/// <summary>
		/// A cancelled dialog writes nothing; otherwise MLP.SaveErrors writes to the chosen path.
		/// </summary>
		private void btnSaveError_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveTemp = new SaveFileDialog();
			saveTemp.FilterIndex = 1;
			saveTemp.RestoreDirectory = true;
			saveTemp.Filter = "TEXT files (*.csv)|*.*";
			if (saveTemp.ShowDialog() == DialogResult.OK)
			{
				MLP.SaveErrors(saveTemp.FileName);
			}
		}

		/// <summary>
		/// The chosen path goes to MLP.SaveWeightLog; cancelling writes nothing.
		/// </summary>
		private void btnSaveWeightGraph_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveTemp = new SaveFileDialog();
			saveTemp.FilterIndex = 1;
			saveTemp.RestoreDirectory = true;
			saveTemp.Filter = "TEXT files (*.csv)|*.*";
			if (saveTemp.ShowDialog() == DialogResult.OK)
			{
				MLP.SaveWeightLog(saveTemp.FileName);
			}
		}

		/// <summary>
		/// Runs the network on every loaded data set and sorts its label into three groups by
		/// output Y. A value below threshold 1 goes to group 1, one above threshold 2 to group 3,
		/// and anything else to group 2. With thresholds 0.3 and 0.7, an output of 0.5 goes to
		/// group 2, and exactly 0.3 also lands in group 2 because the test is strict. The "A" boxes
		/// collect rows whose split flag is true (training) and the "B" boxes collect the rest
		/// (testing).
		/// </summary>
		private void btnPrintResult_Click(object sender, System.EventArgs e)
		{
			int i, j;
			int YBased;
            try
            {
                // A non-numeric entry, or one outside the Int16 range, becomes -1 and fails the
                // range check below. Valid Y runs from 0 to output count − 1.
                YBased = Convert.ToInt16(txtYbased.Text);
            }
            catch
            {
                YBased = -1;
            }
			if (YBased >= MLP.GetLayers.GetOutputNeurons() || YBased < 0)
			{
				if (blnVietnamese)
				{
					MessageBox.Show("Hãy chọn lại giá trị  Y!",
						"Chọn sai giá trị Y!",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else if (blnJapanese)
				{
					MessageBox.Show("他のYが選んで下さい!",
						"間違いY!",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show("Please choose other Y!",
						"Incorrect Y Value!",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return;
			}
			int nDataSet = MLP.DataSets.nDataSet;
			// The thresholds are parsed with en-US number format, so a '.' decimal point is needed
			// whatever the system locale is. A non-numeric entry is warned of here, before any
			// group box is cleared.
			double fThreshold1, fThreshold2;
			try
			{
				fThreshold1 = Convert.ToDouble(txtThreshold1.Text,
					CultureInfo.GetCultureInfo("en-US").NumberFormat);
				fThreshold2 = Convert.ToDouble(txtThreshold2.Text,
					CultureInfo.GetCultureInfo("en-US").NumberFormat);
			}
			catch
			{
				if (blnVietnamese)
					MessageBox.Show("Hãy nhập lại giá trị ngưỡng!", "Sai giá trị ngưỡng!",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else if (blnJapanese)
					MessageBox.Show("しきい値を入力し直して下さい!", "間違いしきい値!",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else
					MessageBox.Show("Please re-type the thresholds!", "Incorrect Threshold Value!",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			txtGroup1A.Text = ""; txtGroup2A.Text = ""; txtGroup3A.Text = "";
			txtGroup1B.Text = ""; txtGroup2B.Text = ""; txtGroup3B.Text = "";
			// Both buffers are sized by the network's layers and reused for every row. Each row's
			// inputs are copied into dataInput before ModelingOneDataSet writes into dataOutput.
			double[] dataInput = new double[MLP.GetLayers.GetInputNeurons()];
			double[] dataOutput = new double[MLP.GetLayers.GetOutputNeurons()];
			prgBarPrintResult.Maximum = nDataSet;
			prgBarPrintResult.Minimum = 0;
			for (i = 0; i < nDataSet; i++)
			{
				prgBarPrintResult.Value = i;
				prgBarPrintResult.Refresh();
				for (j = 0; j < MLP.DataSets.nInputs; j++)
					dataInput[j] = MLP.DataSets.fInputs[i,j];
				MLP.ModelingOneDataSet(dataInput, dataOutput);
				int retVal = LoadDataSet(i, dataOutput);
				// A negative result from LoadDataSet stops the loop. The group boxes then hold
				// only the rows handled so far, and the CSV button is not enabled.
				if (retVal < 0) return;
				if (MLP.bUsed.CurrentSplittedData[i] == true)
				{
					// Training set
					if (dataOutput[YBased] < fThreshold1)  
						txtGroup1A.Text += MLP.DataSets.strLabel[i] + "; ";
					else if (dataOutput[YBased] > fThreshold2)  
						txtGroup3A.Text += MLP.DataSets.strLabel[i] + "; ";
					else
						txtGroup2A.Text += MLP.DataSets.strLabel[i] + "; ";
				}
				else
				{
					// Testing set
					if (dataOutput[YBased] < fThreshold1)  
						txtGroup1B.Text += MLP.DataSets.strLabel[i] + "; ";
					else if (dataOutput[YBased] > fThreshold2)  
						txtGroup3B.Text += MLP.DataSets.strLabel[i] + "; ";
					else 
						txtGroup2B.Text += MLP.DataSets.strLabel[i] + "; ";
				}
			}
			// The CSV export is enabled only after every row has been classified.
			btnPrintResultCsv.Enabled = true;
		}

		/// <summary>
		/// Writes a UTF-16 text report and overwrites any existing file. The thresholds and Y index
		/// are written as currently typed, not as parsed values, and the group boxes are written as
		/// they stand, so edits made after printing are saved too.
		/// </summary>
		private void btnPrintResultCsv_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveTemp = new SaveFileDialog();
			saveTemp.FilterIndex = 1;
			saveTemp.RestoreDirectory = true;
			saveTemp.Filter = "Binary files (*.csv)|*.*";
			if (saveTemp.ShowDialog() == DialogResult.OK)
			{
				StreamWriter sW = new StreamWriter(saveTemp.FileName, 
					false, Encoding.Unicode);
				sW.WriteLine("PRITENIA by DorvaNo 2004-2011");
				sW.WriteLine();
				sW.WriteLine("Data File Name : " + txtFileName.Text);
				sW.WriteLine();
				sW.WriteLine("Threshold 1 = " + txtThreshold1.Text + ". Threshold 2 = " + txtThreshold2.Text);
				sW.WriteLine("Output Based On Y[" + txtYbased.Text + "]");
				sW.WriteLine();
				sW.WriteLine("----------------------------------");
				sW.WriteLine();
				sW.WriteLine("Training Data");
				sW.Write("Group1 : "); sW.WriteLine(txtGroup1A.Text);
				sW.Write("Group2 : "); sW.WriteLine(txtGroup2A.Text);
				sW.Write("Group3 : "); sW.WriteLine(txtGroup3A.Text);
				sW.WriteLine("----------------------------------");
				sW.WriteLine();
				sW.WriteLine("Testing Data");
				sW.Write("Group1 : "); sW.WriteLine(txtGroup1B.Text);
				sW.Write("Group2 : "); sW.WriteLine(txtGroup2B.Text);
				sW.Write("Group3 : "); sW.WriteLine(txtGroup3B.Text);
				sW.WriteLine("----------------------------------");
				sW.Flush();
				sW.Close();
			}
			
		}

		/// <summary>
		/// A temporary network is built from the chosen file only to read its layer sizes and
		/// activation functions. If its input or output count differs from the loaded data, a
		/// warning is shown and MLP is left untouched. Otherwise the form's fields follow the file,
		/// the same file is loaded again into MLP, and the charts and progress bars are cleared as
		/// in a reset.
		/// </summary>
		private void btnLoadWeightBinary_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog loadFile = new OpenFileDialog();
			loadFile.Filter = "Binary files (*.dat)|*.dat|All files (*.*)|*.*";
			loadFile.FilterIndex = 1;
			loadFile.RestoreDirectory = true;
			// A cancelled dialog loads nothing.
			if (loadFile.ShowDialog() != DialogResult.OK) return;
          
			TaldaRo tMLP  = new TaldaRo(loadFile.FileName);
			if (tMLP.GetLayers.GetInputNeurons() != MLP.DataSets.nInputs)
			{
				// All three language branches show the same English text.
				if (blnVietnamese)
				{
					MessageBox.Show("Number of Input Neurons (" + tMLP.GetLayers.GetInputNeurons().ToString() 
						+ ") != Number of Input Data (" + MLP.DataSets.nInputs.ToString() + ")",
						"Warning",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else if (blnJapanese)
				{
					MessageBox.Show("Number of Input Neurons (" + tMLP.GetLayers.GetInputNeurons().ToString()
						+ ") != Number of Input Data (" + MLP.DataSets.nInputs.ToString() + ")",
						"Warning",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show("Number of Input Neurons (" + tMLP.GetLayers.GetInputNeurons().ToString() 
						+ ") != Number of Input Data (" + MLP.DataSets.nInputs.ToString() + ")",						
						"Warning",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return;
			}
			if (tMLP.GetLayers.GetOutputNeurons() != MLP.DataSets.nOutputs)
			{ 
				if (blnVietnamese)
				{
					MessageBox.Show("Number of Output Neurons (" + tMLP.GetLayers.GetOutputNeurons().ToString()
						+ ") != Number of Output Data (" + MLP.DataSets.nOutputs.ToString() + ")",						
						"Warning",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else if (blnJapanese)
				{
					MessageBox.Show("Number of Output Neurons (" + tMLP.GetLayers.GetOutputNeurons().ToString()
						+ ") != Number of Output Data (" + MLP.DataSets.nOutputs.ToString() + ")",						
						"Warning",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show("Number of Output Neurons (" + tMLP.GetLayers.GetOutputNeurons().ToString()
						+ ") != Number of Output Data (" + MLP.DataSets.nOutputs.ToString() + ")",						
						"Warning",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return;
			}
			else
			{
				// Update Neural Network Data
				txtNumberOfInputs.Text = tMLP.GetLayers.GetInputNeurons().ToString();
				txtNumberOfOutputs.Text = tMLP.GetLayers.GetOutputNeurons().ToString();
				txtNumberOfHiddens.Text = tMLP.GetLayers.GetHiddenNeurons().ToString();
				// Casting the enum to int as a list index relies on the enum-order lists built in
				// PriteNia_Load.
				cboHiddenActivatedFunction.SelectedIndex = (int)tMLP.TrainingParam.HiddenActivatedFunction; 
				cboOutputActivatedFunction.SelectedIndex = (int)tMLP.TrainingParam.OutputActivatedFunction;
				MLP.LoadWeightFromBinaryFile(loadFile.FileName);
				// Initialize
				training_line.Clear();
				testing_line.Clear();
				learning_line.Clear();
				tChartLearningRate.AutoRepaint = true;
				tChartLearningRate.Refresh();
				tChartErrorGraph.AutoRepaint = true;
				tChartErrorGraph.Refresh();
				inJ_line.Clear();
				inK_line.Clear();
				weightIJline.Clear();
				weightJKline.Clear();
				tChartInJK.AutoRepaint = true;
				tChartInJK.Refresh(); 
				tChartWeightIJ.AutoRepaint = true;
				tChartWeightIJ.Refresh();

				prgEpoch.Value = 0; prgTestingMSE.Value = 0; prgTime.Value = 0; prgTrainingMSE.Value = 0;
				if (blnVietnamese) txtLastInformation.Text = "Trọng số mạng được tải từ file.\r\n\r\nKhông có thông tin về lần học cuối.";
				else if (blnJapanese) txtLastInformation.Text = "ウェイトがファイルからロードされた。最後の学習情報はありません.";
				else txtLastInformation.Text = "Weight are loaded from file.\r\n\r\nLast training information is not available.";
				btnSaveError.Enabled = false; btnSaveWeightGraph.Enabled = false;
			}
		}

		/// <summary>
		/// On OK, MLP.SaveWeightToBinaryFile writes to the chosen path, and
		/// btnLoadWeightBinary_Click can read that file back.
		/// </summary>
		private void btnSaveWeightBinary_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveTemp = new SaveFileDialog();
			saveTemp.FilterIndex = 1;
			saveTemp.RestoreDirectory = true;
			saveTemp.Filter = "Binary files (*.dat)|*.dat";
			if (saveTemp.ShowDialog() == DialogResult.OK)
			{
				MLP.SaveWeightToBinaryFile(saveTemp.FileName);
			}
		}

		/// <summary>
		/// On OK, MLP.SaveWeightsToTextFile writes the weights as text; the file filter matches all
		/// files.
		/// </summary>
		private void btnSaveWeightText_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveTemp = new SaveFileDialog();
			saveTemp.FilterIndex = 1;
			saveTemp.RestoreDirectory = true;
			saveTemp.Filter = "Binary files (*.csv)|*.*";
			if (saveTemp.ShowDialog() == DialogResult.OK)
			{
				MLP.SaveWeightsToTextFile(saveTemp.FileName);
			}
		}
		#endregion
	}
}
