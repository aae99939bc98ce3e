/*
 * Event handlers for the main form cover the language menu, several display toggles, saving
 * modelled data, the hidden-neuron count and loading training data from a text file. Each language
 * handler ticks one menu item and stores the language in MLP.TrainingParam. It also sets the three
 * flags blnEnglish, blnJapanese and blnVietnamese and rewrites the visible control texts. The
 * other handlers read those flags to pick message text, with English as the fallback. Loading
 * first builds a new network and an empty data set from the typed counts, then fills the neuron
 * pickers, reads the file and previews its first sample.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Steema.TeeChart;
using Steema.TeeChart.Styles;

namespace PriteNia2008
{
    public partial class PriteNia :Form 
    {
        /// <summary>
        /// Switches the interface to English: it updates the menu ticks, the stored language and
        /// the language flags, then replaces the text of each listed control with its English
        /// caption.
        /// </summary>
        private void EnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EnglishToolStripMenuItem.Checked = true;
            JapaneseToolStripMenuItem.Checked = false;
            VietnameseToolStripMenuItem.Checked = false;
            // The language is also stored on the network's training parameters, so it lives on the
            // MLP object as well as in the form's flags below.
            MLP.TrainingParam.Language = global::PriteNia.Languages.English;
            // Exactly one flag is true after any language handler runs. Other handlers check
            // blnVietnamese and blnJapanese and treat every other case as English.
            blnEnglish = true;  blnJapanese = false;    blnVietnamese = false;    
//--------------- GUI --------------------------------------------------------
            grpVisualizationData.Text = "View Data";
            grpSaveModelingData.Text = "Save Modeling Data";
            chkSaveWithLabelOnly.Text = "Save Outputs with Label Only";
            chkSaveTestingDataOnly.Text = "Save Testing Data Only";
            chkSaveTrainingDataOnly.Text = "Save Training Data Only";
            grpNeuronInputOutput.Text = "Number of Neurons and Data Sets";
            lblInput.Text = "Number Of Inputs" ;		
		    lblOutput.Text = "Number Of Outputs" ;
		    lblDataset.Text= "Number Of Data Sets" ;	
            grpLoadData.Text= "Load Data "; 
            btnBrowseTEXT.Text= "Browse From Text File";
            grpDataNormalization.Text= "Data Normalization";
            lblNormalizeMethod.Text= "Normalization Method";
            grpViewData.Text= "VIEW DATA " ;
            radSavewithNNOutputs.Text="Save Data with NN Outputs Only";
            radSavewithTwoOutputs.Text= "Save Data with NN Outputs and Desired Outputs";
            btnSaveModelledData.Text= "Save Modeled Data" ;  
            optionsToolStripMenuItem.Text = "Options";
            languagesToolStripMenuItem.Text = "Language";
            aboutToolStripMenuItem.Text = "About, Readme First";
            tabLoadData.Text = "Load Training Data" ;
            tabTraining.Text ="Training and Testing" ;
            tabPrintResult.Text = "Output Clusters";
            tabTrainingParam.Text="Training Parameters" ;
            grpLearning.Text = "Learning";
		    grpInputs.Text= "Inputs";
		    radRandomInput.Text="Random Input" ;
		    radInTurnInput.Text="In turn Input" ;
		    grpAFforHidden.Text= "Activated function for Hidden Layer" ;
		    grpAFforOutput.Text= "Activated function for Output Layer" ;
            lblLearningRate.Text= "Learning rate";
		    lblSumofSquareError.Text="Required MSE" ;
		    chkEnableTesting.Text="Enable Testing" ;
		    chkAdaptiveLearning.Text="Adaptive Learning" ;
		    lblTrainingErrorProgress.Text= "Training MSE" ;
		    lblTestingErrorProgress.Text= "Testing MSE" ;
            lblTimeProgress.Text = "Time progress";
            lblEpochProgress .Text = "Epoch Progress";
		    // An ampersand marks the next letter as the Windows Forms access key, so these buttons
		    // can be pressed with Alt+R, Alt+T and Alt+S.
		    btnResetWeights .Text =  "&Reset initial weights" ;
            btnTraining.Text =  "&Train" ;		
		    btnLoadWeightBinary.Text = "Load Weights from Binary File";
		    btnSaveWeightBinary.Text =("Save Weights to Binary File");
		    btnSaveWeightText.Text =  "&Save Weights to Text File";
		    grpViewTrainingWeight.Text =("View Training Weight and Average Inputs");
		    grp_Weight_Graph.Text =("Weight and Average Input Graph");
		    lblFromNeuron.Text =("from Neuron");
		    lblToNeuron.Text =("to Neuron");
		    btnSaveWeightGraph.Text =("Save");
		    lblAverageInput.Text =("Average Input Of");
		    lblInputOfHidden.Text=("Hidden Neuron No.");
		    lblInputOfOutput.Text=("Output Neuron No.");
		    btnSaveError.Text =("Save");
            grpSplitData.Text =("Splitting Data");
            radMiddleSplit.Text =("Middle Split");
            lblMiddleSplitValue.Text =("Choose Value");
            radRandomSplit.Text =("Randomly Split");
            lblSplitRatio.Text =("Split Ratio");
            grp_Training_Graph.Text =("Training Graph");
            chkAutoMinValue.Text =("Auto Minimum Value");
            chkAutoMinValue1.Text =("Auto Minimum Value");
           lblThreshold1.Text =("Threshold 1");
           lblThreshold2.Text =("Threshold 2");
            lblOutputBasedOn.Text=("Output Based (Y)");
            btnPrintResult.Text =("Print Result");
            btnPrintResultCsv.Text =("Save Result to Text");
            lblTrainingData.Text =("Training Data");
            lblTestingData.Text =("Testing Data");
            lblGroup1.Text =("Group 1 < Threshold 1");
            lblGroup2.Text =("Thresold 2 > Group 2 > Threshold 1");
            lblGroup3.Text =("Group 3 > Threshold 2");
            lblNote.Text =("NOTE: Group input data into 3 class, based output value Y0!");
            // These four controls were already given text above. The later assignments, with a
            // leading tab, replace the earlier ones and are what the user sees.
            grpAFforOutput.Text =("\tActivated function for Output Layer");
            grpAFforHidden.Text =("\tActivated function for Hidden Layer");
            txtLastInformation.Text =("\tLast trained information");
            lblSelectTrainingData.Text =("\tSelect training data");
		    lblStopAfterMinute.Text =("\tStop after (minutes)");
		    lblStopAfterIteration.Text =("\tStop after (Iterations)");
            lblNumberOfHidden.Text =("\tNumber Of Hidden Neurons");
		    chkShowTrainingGraph.Text =("Show Detailed Training Graph");
		    btnSplit.Text =("Split ");
		    btnRefresh.Text =("Refresh");
		    tabDataVisualization.Text =("Data Visualization");
		    radViewAll.Text =("View All Data");
		    radViewTrainingData.Text =("View Training Data Only");
		    radViewTestingData.Text =("View Testing Data Only");
		    chkViewInputs.Text =("View Inputs");
		    chkNormalizeInputs.Text =("Inputs");
		    chkNormalizeOutputs.Text =("Outputs");
		    btnNormalization.Text =("Normalize");
            tChartViewX.Text= ("Input");
            Y_NN.Title = "NN Outputs";
            Y.Title = "Desired Outputs";
            grpStopCondition.Text = "Stop Condition";
            // These two labels replace the tab-prefixed texts set a few lines earlier, so the
            // captions ending in a colon are the ones that remain.
            lblStopAfterIteration.Text = "Stop after (iterations) :"; 
            chkTimeStop.Text ="Time";
		    lblStopAfterMinute.Text = "Stop after (minutes) :";
        }

        /// <summary>
        /// Switches the interface to Japanese with the same steps as the English handler: it sets
        /// the menu ticks, the stored language and the flags, then the captions.
        /// </summary>
        private void JapaneseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EnglishToolStripMenuItem.Checked = false;
            JapaneseToolStripMenuItem.Checked = true;
            VietnameseToolStripMenuItem.Checked = false;
            // The Japanese choice is stored on the training parameters in the same way as the
            // other two languages.
            MLP.TrainingParam.Language = global::PriteNia.Languages.Japanese;
            blnEnglish = false; blnJapanese = true; blnVietnamese = false;
//--------------- GUI --------------------------------------------------------
            grpVisualizationData .Text="データを可視化";
		    grpSaveModelingData .Text="モデリングデータを保存";
		    grpNeuronInputOutput.Text= "ニューロンの数, データセットの数";
            lblInput.Text = "入力の数";
            lblOutput.Text = "出力の数";
            lblDataset.Text = "データセットの数";
            grpLoadData.Text = "データをロード";
            btnBrowseTEXT.Text = "テキストファイルから読む";
            grpDataNormalization.Text = "データを正規化";
            lblNormalizeMethod.Text = "正規化の方法";
            grpViewData.Text = "データをチェック";
		    chkSaveWithLabelOnly .Text="NNの出力とラベルを保存" ;
		    chkSaveTestingDataOnly .Text=("テストデータのみ保存") ;
            chkSaveTrainingDataOnly.Text = "学習データのみ保存";
		    radSavewithNNOutputs	.Text=("NNの出力と共に、データを保存") ;
		    radSavewithTwoOutputs	.Text=("NNの出力と、期待出力と共に、データを保存") ;
		    btnSaveModelledData	.Text=("モデル化されたデータを保存") ;
		    optionsToolStripMenuItem.Text=("オプション") ;
		    languagesToolStripMenuItem.Text=("言語");
            // The About menu keeps its English caption under this language, and the About handler
            // also falls back to English text.
            aboutToolStripMenuItem.Text = "About, Readme First";
		    tabLoadData	.Text=("学習データをロード") ;
		    tabTraining	.Text=("学習とテスト");
		    tabPrintResult	.Text=("出力クラスタ") ;
		    tabTrainingParam	.Text=("学習の変数") ;
		    grpLearning.Text= "学習";
		    grpInputs	.Text=("入力");
		    radRandomInput	.Text=("ランダムに入力") ;
		    radInTurnInput	.Text=("順番に入力");
		    grpAFforHidden	.Text=("中間層ユニット活性化関数");
		    grpAFforOutput	.Text=("出力層ユニット活性化関数") ;
		    lblLearningRate.Text= "学習率係数";
		    lblSumofSquareError	            .Text=("要求なMSE");
		    chkEnableTesting	.Text=("テストを使用") ;
		    chkAdaptiveLearning	 .Text=("適応学習") ;
		    lblTrainingErrorProgress	.Text=("学習のＭＳＥ");
		    lblTestingErrorProgress	.Text=("テストのＭＳＥ");
		    lblTimeProgress	.Text=("時間進歩");
		    lblEpochProgress	.Text=("繰り返し進歩");
		    btnResetWeights	.Text=("最初の結合係数をリセット");
		    btnTraining	.Text=("学習させる");
		    btnLoadWeightBinary	.Text=("バイナリィファイルから結合係数をロード");
		    btnSaveWeightBinary	.Text=("バイナリィファイルで結合係数を保存");
		    btnSaveWeightText	.Text=("テストファイルで結合係数を保存");
		    grpViewTrainingWeight	.Text=("ウェイトと平均入力のグラフを示す");
		    grp_Weight_Graph	.Text=("ウェイトと平均入力のグラフ");
		    lblFromNeuron	.Text=("ニューラルから");
		    lblToNeuron	.Text=("ニューラルへ");
		    btnSaveWeightGraph	.Text=("このグラフを保存");
		    lblAverageInput	.Text=("平均入力");
		    lblInputOfHidden	.Text=("中間層ニューラル号");
		    lblInputOfOutput	.Text=("出力層ニューラル号");
		    btnSaveError	.Text=("このグラフを保存");
		    grpSplitData	.Text=("データを振り分ける");
		    radMiddleSplit	.Text=("中間の振り分ける");
		    lblMiddleSplitValue	.Text=("値を選択");
		    radRandomSplit	.Text=("ランダムに振り分ける");
		    lblSplitRatio	.Text=("振り分け率");
		    grp_Training_Graph.Text= "学習グラフ";
		    chkAutoMinValue	.Text=("自動最小値");
		    chkAutoMinValue1	.Text=("自動最小値");
		    lblThreshold1	.Text=("閾値１");
		    lblThreshold2	.Text=("閾値２");
		    lblOutputBasedOn	.Text=("出力の基に");
		    btnPrintResult	.Text=("結果をプリント");
		    btnPrintResultCsv	.Text=("結果を保存");
		    lblTrainingData	.Text=("学習データ");
		    lblTestingData	.Text=("テストデータ");
		    lblGroup1	.Text=("グループ１＜閾値1");
		    lblGroup2	.Text=("閾値2＞グループ２＞閾値1");
		    lblGroup3	.Text=("グループ３＞敷居２");
		    lblNote	.Text=("注:出力値と入力データは、3つのクラスへ分類");
		    txtLastInformation	.Text=("最後の学習した情報");
		    lblSelectTrainingData	.Text=("学習データを選ぶ");
		    lblStopAfterMinute	    .Text=("時間までに停止（分）");
		    lblStopAfterIteration	.Text=("繰り返しまでに停止");
		    chkShowTrainingGraph	.Text=("詳しく練習グラフを見る");
		    btnSplit	.Text=("データを振り分ける");
		    btnRefresh	.Text=("更新");
		    tabDataVisualization	.Text=("データ可視化");
		    radViewAll	.Text=("全て");
		    radViewTrainingData	.Text=("学習データのみ");
		    radViewTestingData	.Text=("テストデータのみ");
		    chkViewInputs	.Text=("入力データを見る");
		    chkNormalizeInputs	.Text=("入力");
		    chkNormalizeOutputs	.Text=("出力");
		    btnNormalization	.Text=("正規化");
		    lblNumberOfHidden	.Text=("中間層のニューロンの数");
            tChartViewX.Text = ("入力");
            Y_NN.Title = "ネットワークの出力";
            Y.Title = "学習データの出力";
            grpStopCondition	.Text=("ストップ条件");
		    // Like the English handler, this replaces the text set on lblStopAfterIteration a
		    // little earlier. The same holds for lblStopAfterMinute two lines below.
		    lblStopAfterIteration.Text= "反復回 :";
		    chkTimeStop	.Text=("時間");
		    lblStopAfterMinute	.Text=("学習時間（分）:");
        }

        /// <summary>
        /// Switches the interface to Vietnamese: it sets the ticks, the stored language and the
        /// flags, then writes a Vietnamese caption to each listed control.
        /// </summary>
        private void VietnameseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EnglishToolStripMenuItem.Checked = false;
            JapaneseToolStripMenuItem.Checked = false;
            VietnameseToolStripMenuItem.Checked = true;
            MLP.TrainingParam.Language = global::PriteNia.Languages.Vietnamese;
            blnEnglish = false; blnJapanese = false;    blnVietnamese = true;
//--------------- GUI --------------------------------------------------------
            grpVisualizationData.Text = "Đồ thị dữ liệu";
            grpSaveModelingData.Text = "Lưu dữ liệu đã được mô hình hóa";
            grpNeuronInputOutput.Text = "Số Neuron và Dữ liệu";
            lblInput.Text = "Số đầu vào";
            lblOutput.Text = "Số đầu ra";
            lblDataset.Text = "Số Data Sets";
            grpLoadData.Text = "Tải dữ liệu học";
            btnBrowseTEXT.Text = "Tải từ file text";
            grpDataNormalization.Text = "Chuẩn hóa dữ liệu";
            lblNormalizeMethod.Text = "Hàm chuẩn hóa";
            grpViewData.Text = "XEM DỮ LIỆU";
            chkSaveWithLabelOnly.Text = "Lưu dữ liệu với Nhãn";
            chkSaveTestingDataOnly.Text = "Chỉ lưu dữ liệu kiểm tra";
            chkSaveTrainingDataOnly.Text = "Chỉ lưu dữ liệu học";
            radSavewithNNOutputs.Text = "Lưu dữ liệu với đầu ra của NN";
            radSavewithTwoOutputs.Text = "Lưu dữ liệu với đầu ra của NN cùng đầu ra yêu cầu";
            btnSaveModelledData.Text = "Lưu dữ liệu được học bởi NN";
            optionsToolStripMenuItem.Text = "Lựa chọn";
            languagesToolStripMenuItem.Text = "Ngôn ngữ";
            aboutToolStripMenuItem.Text = "Về chương trình. Hãy đọc trước khi sử dụng";
            tabLoadData.Text = "Load Dữ liệu học";
            tabTraining.Text = "Học và kiểm tra";
            tabPrintResult.Text = "Nhóm đầu ra";
            tabTrainingParam.Text = "Tham số học";
            grpLearning.Text ="Học";
            grpInputs.Text = "Đầu vào";
            radRandomInput.Text = "Vào ngẫu nhiên";
            radInTurnInput.Text = "Vào lần lượt";
            grpAFforHidden.Text = "Hàm Active cho lớp ẩn";
            grpAFforOutput.Text = "Hàm Active cho lớp ra";
            lblLearningRate.Text = "Tỉ lệ học";
            lblSumofSquareError.Text ="MSE yêu cầu";
            chkEnableTesting.Text = "Kiểm tra trong khi học";
            chkAdaptiveLearning.Text = "Học thích nghi";
            lblTrainingErrorProgress.Text = "MSE học";
            lblTestingErrorProgress.Text = "MSE kiểm tra";
            lblTimeProgress.Text = "Thời gian";
            lblEpochProgress.Text = "Số lần học";
            btnResetWeights.Text = "Khởi tạo trọng số ban đầu";
            btnTraining.Text = "Đào tạo";
            btnLoadWeightBinary.Text = "Load trọng số mạng từ File nhị phân";
            btnSaveWeightBinary.Text = "Lưu trọng số mạng vào File nhị phân";
            btnSaveWeightText.Text = "Lưu trọng số mạng vào File text";
            grpViewTrainingWeight.Text = "Xem đồ thị trọng số và  đầu vào trung bình";
            grp_Weight_Graph.Text = "Đồ thị trọng số và  đầu vào trung bình";
            lblFromNeuron.Text = "Từ Nơron";
            lblToNeuron.Text = "Tới Nơron";
            btnSaveError.Text = "Lưu đồ thị";
            btnSaveWeightGraph.Text = "Lưu đồ thị";
            lblAverageInput .Text = "Đầu vào trung bình của";
            lblInputOfHidden.Text= "Nơ ron ẩn số:";
            lblInputOfOutput.Text = "Nơ ron ra số:";
		    grpSplitData.Text =("Chia dữ liệu");
		    radMiddleSplit.Text =("Chia ở giữa");
		    lblMiddleSplitValue.Text =("Chọn giá trị");
		    radRandomSplit.Text =("Chia ngẫu nhiên");
		    lblSplitRatio.Text =("Tỉ lệ chia");
		    grp_Training_Graph.Text =("Đồ thị lỗi");
		    chkAutoMinValue.Text =("Tự động giá trị tối thiểu");
		    chkAutoMinValue1.Text =("Tự động giá trị tối thiểu");
		    lblThreshold1.Text =("Ngưỡng 1");
		    lblThreshold2.Text =("Ngưỡng 2");
		    lblOutputBasedOn.Text =("Đầu ra dựa trên (Y)");
		    btnPrintResult.Text =("In kết quả");
		    btnPrintResultCsv.Text =("Lưu kết quả");
            lblTrainingData.Text= "Dữ liệu đào tạo";
            lblTestingData.Text= "Dữ liệu kiểm tra";
            lblGroup1.Text= "Nhóm 1 < Ngưỡng 1";
            lblGroup2.Text= "Ngưỡng 2 > Nhóm 2 > Ngưỡng 1";
            lblGroup3.Text= "Nhóm 3 > Ngưỡng 2";
            lblNote.Text= "Nhóm thành 3 nhóm dữ liệu, dựa trên Y0";
	        // The two activation-function group boxes were already captioned above. These later
	        // texts replace the earlier ones.
	        grpAFforOutput.Text =("Hàm biến đổi cho lớp ra");
		    grpAFforHidden.Text=("Hàm biến đổi cho lớp ẩn");
		    txtLastInformation.Text =("Thông tin về lần học cuối");
		    lblSelectTrainingData.Text =("Chọn dữ liệu học");
		    lblStopAfterMinute .Text =("Dừng học sau thời gian (phút)");			
		    lblStopAfterIteration.Text =("Dừng học sau số lần lặp\t");
		    lblNumberOfHidden.Text =("Số nơ ron cho lớp ẩn");
		    chkShowTrainingGraph.Text =("Xem chi tiết đồ thị lỗi");
		    btnSplit.Text =("Chia dữ liệu");
		    btnRefresh.Text =("Vẽ lại đồ thị");
		    tabDataVisualization.Text =("Xem dữ liệu");
		    radViewAll.Text =("Xem tất cả dữ liệu");
		    radViewTrainingData.Text =("Chỉ xem dữ liệu học");
		    radViewTestingData.Text =("Chỉ xem dữ liệu kiểm tra");
		    chkViewInputs.Text =("Xem dữ liệu vào");
		    chkNormalizeInputs.Text =("Đầu vào");
		    chkNormalizeOutputs.Text =("Đầu ra");
		    btnNormalization.Text =("Chuẩn hóa");
            tChartViewX.Text = ("Đầu vào");
            Y_NN.Title = "Đầu ra của mạng";
            Y.Title = "Đầu ra của dữ liệu học";
            grpStopCondition.Text = "Điều kiện dừng";
		    // This replaces the stop-condition label texts set earlier in this handler. The minute
		    // label is replaced the same way two lines below.
		    lblStopAfterIteration.Text= "Số lần lặp :";
		    chkTimeStop.Text=("Thời gian");
		    lblStopAfterMinute.Text=("Số phút học :");
        }

        /// <summary>
        /// Opens the About window, passing a language name chosen from the flags.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string language;
            // Only Vietnamese has its own About text. Japanese and English both pass "English".
            if (blnVietnamese) language = "Vietnamese";
            else language = "English";
            About about = new About(language);
            about.Show();
        }

        /// <summary>
        /// The three 3D check boxes below each copy their state straight into the View3D setting of
        /// one TeeChart control.
        /// </summary>
        private void chk3DInputVisualization_CheckedChanged(object sender, EventArgs e)
        {
            if (chk3DInputVisualization.Checked) tChartInputVisual.Aspect.View3D=true;
            else tChartInputVisual.Aspect.View3D = false;
        }

        private void chk3DOutputVisualization_CheckedChanged(object sender, EventArgs e)
        {
            if (chk3DOutputVisualization.Checked) tChartOutputVisual.Aspect.View3D = true;
            else tChartOutputVisual.Aspect.View3D = false;
        }

        private void chk3DOutputNNVisualization_CheckedChanged(object sender, EventArgs e)
        {
            if (chk3DOutputNNVisualization.Checked) tChartOutputNNVisual.Aspect.View3D = true;
            else tChartOutputNNVisual.Aspect.View3D = false;
        }

        /// <summary>
        /// Asks for a CSV path and passes the state of the four save options to
        /// MLP.SaveModelledData. Nothing is written if the dialog is not confirmed with OK.
        /// </summary>
        private void btnSaveModelledData_Click(object sender, EventArgs e)
        {
            // The dialog lists only the CSV filter, so FilterIndex 1 selects it.
            SaveFileDialog SaveModelledData = new SaveFileDialog();
            SaveModelledData.FilterIndex = 1;
            SaveModelledData.RestoreDirectory = true;
            SaveModelledData.Filter = "CSV files (*.csv)|*.csv";
            if (SaveModelledData.ShowDialog() == DialogResult.OK)
            {
                // The first argument is true only when neither "only" box is checked. The two
                // check-box handlers below undo an uncheck by checking the other box, so both
                // boxes are unchecked only if neither has changed yet.
                if (!chkSaveTestingDataOnly.Checked && !chkSaveTrainingDataOnly.Checked)
                    MLP.SaveModelledData(true, chkSaveTrainingDataOnly.Checked,
                        chkSaveWithLabelOnly.Checked, radSavewithNNOutputs.Checked, SaveModelledData.FileName);
                else
                    MLP.SaveModelledData(false, chkSaveTrainingDataOnly.Checked,
                        chkSaveWithLabelOnly.Checked, radSavewithNNOutputs.Checked, SaveModelledData.FileName);
            }
        }

        /// <summary>
        /// Mirrors the input data chart's 3D view to its check box. The next handler does the same
        /// for the output data chart.
        /// </summary>
        private void chkData3DInput_CheckedChanged(object sender, EventArgs e)
        {
            if (chkData3DInput.Checked) tChartViewX.Aspect.View3D = true;
            else tChartViewX.Aspect.View3D = false;
        }

        private void chkData3DOutput_CheckedChanged(object sender, EventArgs e)
        {
            if (chkData3DOutput.Checked) tChartViewY.Aspect.View3D = true;
            else tChartViewY.Aspect.View3D = false;

        }

        /// <summary>
        /// Switches the split controls between middle split and ratio split: one set is shown and
        /// enabled, and the other is hidden and disabled.
        /// </summary>
        private void radMiddleSplit_CheckedChanged(object sender, EventArgs e)
        {
            if (radMiddleSplit.Checked)
            {
                // The label gives the valid split point as 1 to nDataSet − 1. For example, 100
                // data sets give "[1, 99]", so each side of the split has at least one set. The
                // same text is built after a file loads.
                if (blnVietnamese)
                lblMiddleSplitValue.Text = "Chọn giá trị trong [1, " + (MLP.DataSets.
                    nDataSet - 1).ToString() + "]";
                else if (blnJapanese)
                lblMiddleSplitValue.Text = "[1, " + (MLP.DataSets.nDataSet - 1).
                    ToString() + "]の中に割れる価値を選んで下さい";
                else
                lblMiddleSplitValue.Text = "Choose value on [1, " + (MLP.DataSets.
                    nDataSet - 1).ToString() + "]";
                // In middle-split mode the value box and its label are shown, and the ratio combo
                // box and its label are hidden.
                txtMiddleSplitValue.Enabled = true;
                lblMiddleSplitValue.Enabled = true;
                txtMiddleSplitValue.Visible = true;
                lblMiddleSplitValue.Visible = true;
                cboSplitRatio.Enabled = false;
                cboSplitRatio.Visible = false;
                lblSplitRatio.Visible = false;
                lblSplitRatio.Enabled = false;
            }
            else
            {
                // When the option is cleared, the controls are set the other way round, so the
                // split ratio controls come back.
                txtMiddleSplitValue.Enabled = false;
                lblMiddleSplitValue.Enabled = false;
                txtMiddleSplitValue.Visible = false;
                lblMiddleSplitValue.Visible = false;
                cboSplitRatio.Enabled = true;
                cboSplitRatio.Visible = true;
                lblSplitRatio.Visible = true;
                lblSplitRatio.Enabled = true;
            }
        }

        /// <summary>
        /// The two "only" check boxes are tied so that, once either changes, exactly one stays
        /// checked.
        /// </summary>
        private void chkSaveTrainingDataOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Trace: unchecking training-only checks testing-only, and that box's handler then
            // sets training-only to false, which it already is, so no further event follows.
            if (chkSaveTrainingDataOnly.Checked)
                chkSaveTestingDataOnly.Checked = false;
            else
                chkSaveTestingDataOnly.Checked = true;
        }

        /// <summary>
        /// Mirror of the handler above. Checking testing-only clears training-only, and unchecking
        /// it sets training-only.
        /// </summary>
        private void chkSaveTestingDataOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSaveTestingDataOnly.Checked)
                chkSaveTrainingDataOnly.Checked = false;
            else
                chkSaveTrainingDataOnly.Checked = true;
        }

        /// <summary>
        /// Each change of the text rebuilds the network with the current input and output counts
        /// and the typed hidden count. Typing "12" therefore builds a network with 1 hidden neuron
        /// and then one with 12.
        /// </summary>
        private void txtNumberOfHiddens_TextChanged(object sender, EventArgs e)
        {
            // The input and output counts come from the existing layers, so only the hidden layer
            // size changes.
            int nInput = MLP.GetLayers.GetInputNeurons();
            int nOutput = MLP.GetLayers.GetOutputNeurons();
            int nHidden;
            int.TryParse(txtNumberOfHiddens.Text, out nHidden);
            // A hidden count below 1, an empty box or text that is not a number (read as 0)
            // leaves the current network unchanged.
            if (nHidden < 1) return;
            // InitMLP replaces the network, so any trained weights are gone after this call.
            MLP.InitMLP(nInput, nHidden, nOutput);
            if (blnVietnamese)
                txtLastInformation.Text = "Mạng MultiLayer Neural Network được khởi tạo";
            else if (blnJapanese)
                txtLastInformation.Text = "多層ニューラルネットワークが初期化される";
            else
                txtLastInformation.Text = "The MultiLayer Neural Network are Initialized";
            // Only the three hidden-neuron pickers depend on the hidden count. The input and
            // output pickers are left alone.
            cboWIJto.Items.Clear();
            cboWJKfrom.Items.Clear();
            cboAverageInputOfHidden.Items.Clear();
            for (int i = 0; i < MLP.GetLayers.GetHiddenNeurons(); i++)
            {
                cboAverageInputOfHidden.Items.Add(i.ToString());
                cboWIJto.Items.Add(i.ToString());
                cboWJKfrom.Items.Add(i.ToString());
            }
            // Selecting index 0 needs at least one item in each list. That holds because nHidden
            // is at least 1 when InitMLP is called.
            cboAverageInputOfHidden.SelectedIndex = 0;
            cboWIJto.SelectedIndex = 0;
            cboWJKfrom.SelectedIndex = 0;
        }

        /// <summary>
        /// The minute limit box and its label can be used only while the time stop condition is
        /// ticked.
        /// </summary>
        private void chkTimeStop_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTimeStop.Checked)
            {
                lblStopAfterMinute.Enabled = true;
                txtLimitTime.Enabled = true;
            }
            else
            {
                lblStopAfterMinute.Enabled = false;
                txtLimitTime.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a new network and an empty data set from the typed counts, then asks for a data
        /// file and loads it. If loading fails, the training buttons are disabled.
        /// </summary>
        private void btnBrowseTEXT_Click(object sender, EventArgs e)
        {
            string msg;
            // msg starts out as the localized error text. If the loader throws, the catch block
            // appends to this text, so a failure is still reported in the chosen language.
            if (blnVietnamese)
                msg = "Có lỗi trong dữ liệu vào. \nChương trình có thể chạy không đúng ";
            else if (blnJapanese)
                msg = "入力データの中でエラーがある \n　プログラムは正しく動かないかもしれない";
            else
                msg = "        There are some error in the Input Training Data. \nThe program may not work " +
                "correctly because lack of Training Data";
            int nSets, nInput, nOutput, nNeurons;
            // These values are parsed before any file is chosen. An empty box or text that is not
            // a number is read as 0.
            int.TryParse(txtNumberOfTrainingSets.Text, out nSets);
            int.TryParse(txtNumberOfInputs.Text, out nInput);
            int.TryParse(txtNumberOfOutputs.Text, out nOutput);
            // If any count is below 1, the method returns before anything is built and no file
            // dialog opens.
            if (nSets < 1) return;
            if (nInput < 1) return;
            if (nOutput < 1) return;
            // The hidden size is the integer average of the input and output counts, with a floor
            // of 5. For example, 13 inputs and 3 outputs give 8, while 4 inputs and 1 output give
            // 2, which is raised to 5.
            nNeurons = (nOutput + nInput) / 2;
            if (nNeurons < 5) nNeurons = 5;
            // Writing this box raises txtNumberOfHiddens_TextChanged when the text differs, and
            // that handler rebuilds the network with the old layer counts. The InitMLP call on the
            // next line runs afterwards, so the network it builds, with the new counts, is the one
            // that remains.
            txtNumberOfHiddens.Text = nNeurons.ToString();
            MLP.InitMLP(nInput, nNeurons, nOutput);
            // The data set is sized from the typed counts before the file is read.
            MLP.InitDataSet(nSets, nInput, nOutput);
            if (blnVietnamese)
                txtLastInformation.Text = "Mạng MultiLayer Neural Network được khởi tạo";
            else if (blnJapanese)
                txtLastInformation.Text = "多層ニューラルネットワークが初期化される";
            else
                txtLastInformation.Text = "The MultiLayer Neural Network are Initialized";
            // All six neuron pickers are refilled from the layer sizes of the network just built,
            // overriding what the hidden-count handler filled.
            cboAverageInputOfHidden.Items.Clear();
            cboAverageInputOfOutput.Items.Clear();
            cboWIJfrom.Items.Clear();
            cboWIJto.Items.Clear();
            cboWJKfrom.Items.Clear();
            cboWJKto.Items.Clear();
            for (int i = 0; i < MLP.GetLayers.GetInputNeurons(); i++)
            {
                cboWIJfrom.Items.Add(i.ToString());
            }
            for (int i = 0; i < MLP.GetLayers.GetHiddenNeurons(); i++)
            {
                cboAverageInputOfHidden.Items.Add(i.ToString());
                cboWIJto.Items.Add(i.ToString());
                cboWJKfrom.Items.Add(i.ToString());
            }
            for (int i = 0; i < MLP.GetLayers.GetOutputNeurons(); i++)
            {
                cboAverageInputOfOutput.Items.Add(i.ToString());
                cboWJKto.Items.Add(i.ToString());
            }
            // Each list holds at least one item here, because every count was checked to be at
            // least 1 and the hidden count is at least 5.
            cboAverageInputOfHidden.SelectedIndex = 0;
            cboAverageInputOfOutput.SelectedIndex = 0;
            cboWIJfrom.SelectedIndex = 0;
            cboWIJto.SelectedIndex = 0;
            cboWJKfrom.SelectedIndex = 0;
            cboWJKto.SelectedIndex = 0;
            try
            {
                // The flag stays false until the loader returns without throwing.
                blnLoadDataOK = false;
                OpenFileDialog loadFile = new OpenFileDialog();
                loadFile.Filter = "TEXT files (*.txt)|*.txt|CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 2 makes CSV the filter chosen when the dialog opens.
                loadFile.FilterIndex = 2;
                loadFile.RestoreDirectory = true;
                loadFile.ShowDialog();
                // If the dialog is closed without a file, the method returns here. The network and
                // the data set were already made anew and empty, so the buttons are disabled as
                // after a failed load.
                if (loadFile.FileName.Length == 0) { DisableButtons(); return; }

                string str = loadFile.FileName;
                // The extension is taken as the last three characters, in lower case. For example,
                // "data.CSV" gives "csv". A name shorter than three characters would throw here
                // and end up in the catch.
                string ext = (str[str.Length - 3].ToString() + str[str.Length - 2].ToString() + str[str.Length - 1].ToString()).ToLower();
                // A file with another extension is still read if the user presses OK. Cancel
                // disables the buttons and returns.
                if (ext != "txt" && ext != "csv")
                {
                    DialogResult button;
                    if (blnVietnamese)
                        button = MessageBox.Show("File extension khác với '.txt' or '.csv'", "Đọc dữ liệu",
                            MessageBoxButtons.OKCancel);
                    else if (blnJapanese)
                        button = MessageBox.Show("ファイル拡張は、'.txt'あるいは'.csv'と異なる", "データの表示",
                        MessageBoxButtons.OKCancel);
                    else
                        button = MessageBox.Show("File extension differs from '.txt' or '.csv'", "データを読む",
                            MessageBoxButtons.OKCancel);
                    if (button == DialogResult.Cancel) { DisableButtons(); return; }
                }

                txtFileName.Text = loadFile.FileName;
                // The loader's return value replaces the prebuilt error text. Only the exact
                // string "OK" counts as success in the check below.
                msg = MLP.LoadDataFromTextFile(txtFileName.Text);
                blnLoadDataOK = true;
            }
            catch (Exception ex)
            {
                // When an exception is thrown before the loader returns, msg still holds the
                // prebuilt localized text. The check below shows that text with the exception's.
                msg += "\n" + ex.Message;
                blnLoadDataOK = false;
            }
            // Whether it came from the loader or from the catch, any message other than "OK" is
            // shown and the load is treated as failed.
            if (msg != "OK")
            {
                MessageBox.Show(msg, "Reading Text Data", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                blnLoadDataOK = false;
            }
            if (blnLoadDataOK)
            {
                // The scroll bar is 1-based: with 50 data sets it runs from 1 to 50, one position
                // per set.
                hScrollBarSelectTrainingData.Minimum = 1;
                hScrollBarSelectTrainingData.Maximum = MLP.DataSets.nDataSet;
                hScrollBarSelectTrainingData.Enabled = true;
                cboTrainingSet.Items.Clear();
                // The training set picker is reset to a single entry for all training data.
                cboTrainingSet.Items.Add("All TrainingData");
                cboTrainingSet.SelectedIndex = 0;
                EnableButtons();
                btnNormalization.Enabled = true;
                // The data grid is filled before the first sample is previewed.
                SetDataGrid();
                // The first data set (index 0) is run through the network so that the preview has
                // NN outputs to show. OneSampleOutput is filled by the modelling call.
                double[] OneSampleInput = new double[MLP.GetLayers.GetInputNeurons()];
                double[] OneSampleOutput = new double[MLP.GetLayers.GetOutputNeurons()];
                int index = 0;
                // Copies row 0 of the loaded inputs into the sample array that is passed to the
                // network.
                for (int j = 0; j < MLP.DataSets.nInputs; j++)
                    OneSampleInput[j] = MLP.DataSets.fInputs[index, j];
                MLP.ModelingOneDataSet(OneSampleInput, OneSampleOutput);
                // A negative result from LoadDataSet ends the method at once. The scroll bar
                // preview, the split label and the disabling of btnPrintResultCsv are then
                // skipped.
                int returnValue = LoadDataSet(index, OneSampleOutput);
                if (returnValue < 0) return;
                // The preview charts show the same first sample through the scroll bar's handler.
                hScrollBarSelectTrainingData.Value = 1;
                // Setting Value to the value it already holds raises no ValueChanged event in
                // Windows Forms, so the handler is called directly to make sure the preview is
                // drawn.
                hScrollBarSelectTrainingData_ValueChanged(sender, e);
                // The split range label is built from the new data set count, with the same
                // per-language text as in radMiddleSplit_CheckedChanged.
                if (blnVietnamese)
                    lblMiddleSplitValue.Text = "Chọn giá trị trong [1, " + (MLP.DataSets.nDataSet - 1).ToString() + "]";
                else if (blnJapanese)
                    lblMiddleSplitValue.Text = "[1, " + (MLP.DataSets.nDataSet - 1).ToString() + "]の中に割れる価値を選んで下さい";
                else
                    lblMiddleSplitValue.Text = "Choose value on [1, " + (MLP.DataSets.nDataSet - 1).ToString() + "]";
                lblMiddleSplitValue.Visible = true;
            }
            else
            {
                DisableButtons();
            }
            // Every path that reaches this line disables the CSV result export, whether or not the
            // load succeeded.
            btnPrintResultCsv.Enabled = false;
        }
    }
}
