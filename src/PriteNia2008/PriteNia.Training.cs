/*
 * Runs multilayer perceptron training from the form when its training button is clicked. Options
 * are copied from the controls into MLP.TrainingParam, and the typed values are checked one at a
 * time; any failure shows a message and stops. Training then runs epoch by epoch through
 * MLP.OneEpochTraining, continuing from MLP.Errors.nTakenIteration. After each epoch the handler
 * updates progress bars and charts from MLP.Errors and MLP.ArrLogWeights, then reports the elapsed
 * time and a summary split from MLP.LastTrainedInformation. The time limit, progress bars and
 * charts share the form's state during the run.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace PriteNia2008
{
    public partial class PriteNia : System.Windows.Forms.Form
    {
        /// <summary>
        /// Checks run in this order: time limit, iteration count, learning rate and required MSE,
        /// selected training set, then input and output sizes. Options copied into
        /// MLP.TrainingParam before a failed check stay changed.
        /// </summary>
        private void btnTraining_Click(object sender, System.EventArgs e)
        {
            //Input parameters for training
            MLP.TrainingParam.bRandomInput = radRandomInput.Checked;
            MLP.TrainingParam.bEnableTesting = chkEnableTesting.Checked;
            MLP.TrainingParam.bAdaptiveLearning = chkAdaptiveLearning.Checked;
            
            // Each combo box index is cast straight to ActivatedFunction, so the list items must
            // stay in the same order as the enum members.
            MLP.TrainingParam.HiddenActivatedFunction = (global::PriteNia.ActivatedFunction)cboHiddenActivatedFunction.SelectedIndex ;
            MLP.TrainingParam.OutputActivatedFunction = (global::PriteNia.ActivatedFunction)cboOutputActivatedFunction.SelectedIndex;

            // Each selected index is copied as it is, so -1 is stored when a box has no selection.
            MLP.TrainingParam.iLogWeight.iInputJlog = cboAverageInputOfHidden.SelectedIndex;
            MLP.TrainingParam.iLogWeight.iInputKlog = cboAverageInputOfOutput.SelectedIndex;
            MLP.TrainingParam.iLogWeight.iIofWIJlog = cboWIJfrom.SelectedIndex;
            MLP.TrainingParam.iLogWeight.iJofWIJlog = cboWIJto.SelectedIndex;
            MLP.TrainingParam.iLogWeight.iJofWJKlog = cboWJKfrom.SelectedIndex;
            MLP.TrainingParam.iLogWeight.iKofWJKlog = cboWJKto.SelectedIndex;

            // Both start at 1. nLimitedTime is only used when the time-stop box is checked.
            int nEpoch = 1;
            int nLimitedTime = 1;
            if (chkTimeStop.Checked == true)
            {
                try
                {
                    // The limit is typed in minutes and stored as whole seconds, so "1.5" becomes
                    // 90. Parsing with en-US number format means the decimal separator must be a
                    // dot, whatever the system culture.
                    nLimitedTime = System.Convert.ToInt32(60 * 
                        System.Convert.ToDouble((txtLimitTime.Text),CultureInfo.GetCultureInfo("en-US").NumberFormat));
                }
                catch
                {
                    String msg;
                    // Message language: Vietnamese wins over Japanese, and English is the
                    // fallback. Every message below follows the same pattern.
                    if (blnVietnamese) msg ="Hãy chọn thời gian học";
                    else if (blnJapanese == true) msg = "学習時間を選んでください！";
                    else msg="Please select Training time";
                    MessageBox.Show(msg, "Missing Parameters!", 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            try
            {
                // This uses the current culture and accepts only integer text, so "1.5" also ends
                // in the catch.
                nEpoch = System.Convert.ToInt32(txtLimitIterations.Text);
                // A count below 1 goes to the same catch and message as text that is not a
                // number.
                if (nEpoch < 1)
                    throw new FormatException();
            }
            catch
            {
                String msg;
                if (blnVietnamese) msg = "Hãy chọn số lần học";
                else if (blnJapanese == true) msg = "反復回を選んでください！";
                else msg = "Please select Number of Iteration";
                MessageBox.Show(msg, "Missing Parameters!",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // If the required MSE fails to parse, the learning rate parsed on the line before
                // it stays stored.
                MLP.TrainingParam.fLearningRate = System.Convert.ToDouble(txtLearningRate.Text, 
                    CultureInfo.GetCultureInfo("en-US").NumberFormat );
                MLP.TrainingParam.fMseRequired = System.Convert.ToDouble(txtRequiredMSE.Text, 
                    CultureInfo.GetCultureInfo("en-US").NumberFormat);
            }
            catch
            {
                String msg;
                if (blnVietnamese) msg = "Có lỗi trong giá trị học và MSE yêu cầu";
                else if (blnJapanese == true) msg = "学習率および要求されたMSEにおけるエラーがあります!もう一度再タイプしてください！";
                else msg = "Error in Learning Rate and Required MSE! Please re-type again!";
                MessageBox.Show(msg, "Missing Parameters!");
                return;
            }
            
            // This only checks that something is selected. The handler reads MLP.TrainingSets as
            // it already is.
            if (cboTrainingSet.SelectedIndex == -1)
            {
                String msg;
                if (blnVietnamese) msg = "Hãy chọn lại dữ liệu học";
                else if (blnJapanese == true) msg = "学習データをもう一度選んでください！";
                else msg = "Please reselect a set of training data";
                MessageBox.Show(msg, "Missing training data!",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
			
			if (chkTimeStop.Checked == true)
			{
                prgTime.Value = 0;
				// The maximum is in seconds, the same unit that dtc.DoneTime is compared with in
				// the loop.
				prgTime.Maximum = nLimitedTime;
				prgTime.Enabled = true;
			}
			else	prgTime.Enabled = false;
            
            // This string is filled in after training from the elapsed seconds.
            string DoneInformation = "";

            //Start calculating time 
            global::PriteNia.DoneTimeCalculate dtc = new global::PriteNia.DoneTimeCalculate(DateTime.Now.Hour,
                DateTime.Now.Minute, DateTime.Now.Second);

            // AutoRepaint is turned off so that adding points does not redraw the chart each time;
            // the charts are refreshed on purpose later. The automatic axes let the scale follow
            // the data.
            tChartLearningRate.AutoRepaint = false;
            tChartLearningRate.Axes.Left.AutomaticMaximum = true;
            tChartLearningRate.Axes.Left.AutomaticMinimum = true;

            tChartErrorGraph.AutoRepaint = false;
            tChartErrorGraph.Axes.Left.AutomaticMaximum = true;
            tChartErrorGraph.Axes.Left.AutomaticMinimum = true;

            // The MSE bars are in thousandths of error, so 1000 means an error of 1.0 or more.
            // Both start full.
            prgTrainingMSE.Maximum = 1000;
            prgTrainingMSE.Value = prgTrainingMSE.Maximum;
            prgTestingMSE.Maximum = 1000;
            prgTestingMSE.Value = prgTestingMSE.Maximum;

            // Integer division gives the values per data set. For example, 40 inputs over 10 sets
            // is 4, which must equal the network's input neurons. An nDataSet of 0 throws
            // DivideByZeroException here.
            if (((MLP.TrainingSets.fInputs.Length / MLP.TrainingSets.nDataSet) != MLP.GetLayers.GetInputNeurons()) ||
                ((MLP.TrainingSets.fOutputs.Length / MLP.TrainingSets.nDataSet) != MLP.GetLayers.GetOutputNeurons()))
            {
                String msg;
                if (blnVietnamese) msg = "Số đầu vào và đầu ra của dữ liệu khác với số đầu vào và đầu ra của mạng MLP!";
                else if (blnJapanese == true) msg = "学習データとMLPニューラル・ネットワークは、入力の数と出力の数が違ってしまった！";
                else msg = "Training data and MLP Neural Network have different number of Inputs and Outputs!";
                MessageBox.Show(msg, "Training data and MLP are not same Inputs and Outputs!",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Epoch numbering carries on from earlier runs. With istart 100 and nEpoch 50, i
                // runs from 100 to 149 and prgEpoch.Maximum is 150.
                int istart = MLP.Errors.nTakenIteration;
                prgEpoch.Maximum = istart + nEpoch;

                // Both are called with the epoch count before the loop, which reads the error and
                // log arrays at the absolute index i.
                MLP.InitErrors(nEpoch);
                MLP.InitLogWeights(nEpoch);

                double dblError = 0;

                int i = 0;
                int j = 0;
                while (j < nEpoch)
                {
                    // i is the absolute epoch index used for the arrays and chart x-values. j
                    // counts epochs within this run only.
                    i = istart + j;

                    //For each epoch, a random set of input values will be train still learning to reduce the MSE to the required.

                    //Double calculate process to checking NaN number.
                    dblError = MLP.OneEpochTraining(i);

                    // A NaN error stops the run at once. Nothing after the loop runs, so the
                    // charts and summary are not updated.
                    if (Double.IsNaN(dblError))
                    {
                        string msg;
                        if (blnVietnamese) msg = "Lỗi học hiện tại là NaN. "+
                            "Bạn hãy khởi tạo lại trọng số của mạng, hoặc chọn lại các tham số của mạng, "+
                            "hoặc chọn tỷ lệ học nhỏ hơn.";
                        else if (blnJapanese == true) msg = "学習エラーはNaNである. "+
                            "最初の結合係数をリセットするか、NNのパラメタを調整するか、もっと小さい学習率係数を選んで下さい.";
                        else msg = "Training Error is NaN. "+
                            "Please reset the weights and train again, or re-select NN's parameters, or select a smaller learning rate.";
                        string caption;
                        if (blnVietnamese) caption = "Không thể huấn luyện mạng NN với các trọng số hiện tại!";
                        else if (blnJapanese == true) caption = "現在のウェイトで学習させられない";
                        else caption = "Can not train NN with current weights!";
                        MessageBox.Show(msg, caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // Live graphing adds one point per epoch to each series. Repainting is held
                    // off while both series of a chart are added, and then the chart is redrawn
                    // once.
                    if (chkShowTrainingGraph.Checked == true)
                    {
                        tChartWeightIJ.AutoRepaint = false;
                        weightIJline.Add(i, MLP.ArrLogWeights.arWIJlog[i]);
                        weightJKline.Add(i, MLP.ArrLogWeights.arWJKlog[i]);
                        tChartWeightIJ.AutoRepaint = true;
                        tChartWeightIJ.Refresh();

                        tChartInJK.AutoRepaint = false;
                        inJ_line.Add(i, MLP.ArrLogWeights.arInJlog[i]);
                        inK_line.Add(i, MLP.ArrLogWeights.arInKlog[i]);
                        tChartInJK.AutoRepaint = true;
                        tChartInJK.Refresh();
                    }

                    // Convert.ToInt32 rounds, so an error of 0.0234 becomes 23. The two lines
                    // below cap values at the bars' maximum of 1000.
                    int itrainingError = System.Convert.ToInt32(MLP.Errors.arTrainingError[i] * 1000.0);
                    int itestingError = System.Convert.ToInt32(MLP.Errors.arTestingError[i] * 1000.0);
                    
                    //Error
                    if (itrainingError > 1000)   itrainingError = 1000;
                    if (itestingError > 1000)    itestingError = 1000;

                    prgTrainingMSE.Value = itrainingError;
                    prgTestingMSE.Value = itestingError;

                    if (chkShowTrainingGraph.Checked == true)
                    {
                        tChartLearningRate.AutoRepaint = false;
                        tChartErrorGraph.AutoRepaint = false;

                        training_line.Add(i, MLP.Errors.arTrainingError[i]);
                        // The testing series gets points only when a testing set is loaded.
                        if (MLP.TestingSets.nDataSet > 0)
                            testing_line.Add(i, MLP.Errors.arTestingError[i]);
                        learning_line.Add(i, MLP.Errors.arLearningRate[i]);

                        tChartLearningRate.AutoRepaint = true;
                        tChartLearningRate.Refresh();

                        tChartErrorGraph.AutoRepaint = true;
                        tChartErrorGraph.Refresh();
                    }

                    //Timer Control
                    if (chkTimeStop.Checked == true)
                    {
                        // DoneTime is read as seconds elapsed since dtc was created. The bar value
                        // is capped because ProgressBar.Value above Maximum throws
                        // ArgumentOutOfRangeException.
                        int nDoneTime = dtc.DoneTime;

                        if (nDoneTime < prgTime.Maximum)  prgTime.Value = nDoneTime;
                        else prgTime.Value = prgTime.Maximum;

                        //If time up to the limited, one need to stop the training procedure and show the results
                        // The error and log arrays are first cut to the epochs taken.
                        if (nDoneTime >= prgTime.Maximum)
                        {
                            // After the break, j is not incremented, and i keeps the index of the
                            // last epoch trained, which the code after the loop reads.
                            MLP.InitErrors(0);
                            MLP.InitLogWeights(0);
                            break;
                        }
                    }

                    // i stays below prgEpoch.Maximum because j is less than nEpoch.
                    prgEpoch.Value = i;

                    j++;
                }
                // Without live graphing, every series is cleared and rebuilt once from the full
                // arrays. The x-values are array indices, not the loop's i.
                if (chkShowTrainingGraph.Checked == false)
                {
                    tChartWeightIJ.AutoRepaint = false;
                    tChartInJK.AutoRepaint = false;

                    weightIJline.Clear();
                    weightJKline.Clear();

                    inJ_line.Clear();
                    inK_line.Clear();

                    // The loop bound comes from arWIJlog alone. The other three log arrays are
                    // read at the same indices, so they must be at least as long.
                    for (j = 0; j < MLP.ArrLogWeights.arWIJlog.Length; j++)
                    {
                        weightIJline.Add(j, MLP.ArrLogWeights.arWIJlog[j]);
                        weightJKline.Add(j, MLP.ArrLogWeights.arWJKlog[j]);

                        inJ_line.Add(j, MLP.ArrLogWeights.arInJlog[j]);
                        inK_line.Add(j, MLP.ArrLogWeights.arInKlog[j]);
                    }
                    tChartWeightIJ.AutoRepaint = true;
                    tChartWeightIJ.Refresh();

                    tChartInJK.AutoRepaint = true;
                    tChartInJK.Refresh();


                    tChartLearningRate.AutoRepaint = false;
                    tChartErrorGraph.AutoRepaint = false;

                    training_line.Clear();
                    testing_line.Clear();
                    learning_line.Clear();

                    // The same rebuild is done for the error and learning-rate series, bounded by
                    // arTrainingError's length.
                    for (j = 0; j < MLP.Errors.arTrainingError.Length; j++)
                    {
                        training_line.Add(j, MLP.Errors.arTrainingError[j]);
                        if (MLP.TestingSets.nDataSet > 0)
                            testing_line.Add(j, MLP.Errors.arTestingError[j]);
                        learning_line.Add(j, MLP.Errors.arLearningRate[j]);
                    }
                    tChartLearningRate.AutoRepaint = true;
                    tChartLearningRate.Refresh();

                    tChartErrorGraph.AutoRepaint = true;
                    tChartErrorGraph.Refresh();
                }

                tChartLearningRate.AutoRepaint = false;
                // The learning-rate axis is fixed to run from 0 to the largest plotted value plus
                // 1. The error chart below keeps its automatic axes.
                tChartLearningRate.Axes.Left.SetMinMax(0, tChartLearningRate.Axes.Left.MaxYValue + 1.0);
                tChartLearningRate.AutoRepaint = true;
                tChartLearningRate.Refresh();

                tChartErrorGraph.AutoRepaint = true;
                tChartErrorGraph.Refresh();


                //Show last learning rate value, in the en-US format that the next training reads
                txtLearningRate.Text = System.Convert.ToString(MLP.Errors.arLearningRate[i],
                    CultureInfo.GetCultureInfo("en-US").NumberFormat);

                // Elapsed seconds are split into hours, minutes and seconds. For example, 3725
                // gives 1 hour, leaving 125, then 2 minutes, leaving 5, so the text reads "1
                // hours, 2 minutes, 5 seconds". Zero hours or minutes are left out, but seconds
                // always appear.
                int secs = dtc.DoneTime;
                int hours = secs/3600;
                secs = secs - hours*3600;
                int mins = secs/60;
                secs = secs - mins*60;
                if (hours > 0)
                {
                    DoneInformation = hours.ToString() + " hours, ";
                }
                if (mins > 0)
                {
                    DoneInformation = DoneInformation + mins.ToString() + " minutes, ";
                }
                DoneInformation = DoneInformation + secs.ToString() + " seconds";
                                
                // Success is judged only by the training error at the last epoch run. This
                // handler's loop does not stop early on reaching fMseRequired.
                if (MLP.Errors.arTrainingError[i] <= MLP.TrainingParam.fMseRequired)
                {
                    String msg;
                    if (blnVietnamese) msg = "Hoàn thành học trong ";
                    else if (blnJapanese == true) msg = "行われた練習時間: ";
                    else msg = "Training procedure is done in ";
                    MessageBox.Show(msg + DoneInformation, "Training progress");
                }
                else
                {
                    String msg;
                    if (blnVietnamese) msg = "Không thể đạt được SSE yêu cầu trong ";
                    else if (blnJapanese == true) msg = "要求のSSEを得られなかった、練習時間： ";
                    else msg = "Could not train with the required sum of square errors in ";
                    // i + 1 is the absolute epoch count, so it includes iterations from earlier
                    // runs.
                    MessageBox.Show(msg + DoneInformation + " ( " + (i + 1).ToString() + " Iterations)", "Training progress");
                }
                // Saving errors and weight graphs is enabled only once a run gets this far.
                btnSaveError.Enabled = true;
                btnSaveWeightGraph.Enabled = true;

                // The summary is split on ';', and each piece goes on its own line. Text after the
                // last ';' is not shown, so "a;b;c" gives the lines "a" and "b".
                string strInfo = MLP.LastTrainedInformation();
                txtLastInformation.Text = "";
                // This holds the index of the previous ';'. It starts at -1 so that the first
                // piece begins at index 0.
                int iLastColon = -1;

                for (i = 0; i < strInfo.Length; i++)
                {
                    if (strInfo[i] == ';')
                    {
                        txtLastInformation.Text = txtLastInformation.Text
                            + strInfo.Substring(iLastColon + 1, i - (iLastColon + 1))
                            + "\r\n";
                        iLastColon = i;
                    }
                }
            }
        }

        /// <summary>
        /// When called with disposing true, this releases the form's components container before
        /// the base Form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
