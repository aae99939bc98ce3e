/*
 * Displays one sample of the loaded data set beside the network's answer for it. SetDataGrid
 * rebuilds the input and output tables with one row per input and per output and binds them to the
 * two grids. It must run after a data set is loaded and before LoadDataSet, which writes values
 * into those rows by index. Moving the scroll bar takes the chosen sample's inputs and runs the
 * network on them. It then passes the result to LoadDataSet and, unless the user chose to stop
 * after an error, redraws the input chart and the chart of targets against network outputs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Steema.TeeChart;
using Steema.TeeChart.Styles;

namespace PriteNia2008
{
	public partial class PriteNia : System.Windows.Forms.Form
	{
        /// <summary>
        /// Returns -1 only when filling the grids throws and the user answers Yes to the error box.
        /// Success, or No after an error, returns 0, so the caller goes on to draw the charts.
        /// </summary>
        private int LoadDataSet(int intIndex, double[] dOneSampleResponse)
        {
            string strLabel;
            // Language flags are tested in the order Vietnamese, English, Japanese, with English
            // as the fallback.
            if (blnVietnamese) strLabel = " Mẫu ";
            else
                if (blnEnglish) strLabel = " Sample ";
                else
                    if (blnJapanese) strLabel = " サンプル ";
                    else strLabel = " Sample ";
            try
            {
                // The counter is one-based: intIndex 0 out of 25 samples shows " Sample 1/25".
                txtIndexOfRecord.Text = strLabel + (intIndex + 1) + "/" + MLP.DataSets.nDataSet;
                for (int i = 0; i < MLP.DataSets.nInputs; i++)
                    tInputData.Rows[i]["Inputs"] = MLP.DataSets.fInputs[intIndex, i];
                for (int i = 0; i < MLP.DataSets.nOutputs; i++)
                {
                    // Targets are rounded to four places, so 0.123456 becomes 0.1235, while
                    // network outputs are shown unrounded.
                    tOutputData.Rows[i]["Training Outputs"] = Math.Round(MLP.DataSets.fOutputs[intIndex, i], 4);
                    // dOneSampleResponse must hold at least nOutputs values.
                    tOutputData.Rows[i]["NN Outputs"] = dOneSampleResponse[i];
                }
                // When no language flag is set this label falls back to the English " Label: ".
                if (blnVietnamese) strLabel = " Nhãn: ";
                else
                    if (blnEnglish) strLabel = " Label: ";
                    else
                        if (blnJapanese) strLabel = " ラベル: ";
                        else strLabel = " Label: ";

                txtLabel.Text = strLabel + MLP.DataSets.strLabel[intIndex];
            }
            catch
            {
                DialogResult result;
                if (blnVietnamese)
                    result = MessageBox.Show("Có lỗi khi tải dữ liệu, hãy tải lại dữ liệu của bạn", "Hiển thị dữ liệu", MessageBoxButtons.YesNo);
                else
                    if (blnJapanese)
                        result = MessageBox.Show("データセットのロードにおけるエラー、データに再びロードしてください。", "データの表示", MessageBoxButtons.YesNo);
                    else
                        result = MessageBox.Show("Error in loading a dataset, please reload your data", "Displaying data", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes) { return -1; }
            }
            return 0;
        }


        private void SetDataGrid()
        {

            // The same DataColumn fields are cleared and added back, and the table is removed from
            // InputDataSet before being added again, because adding a table that is already in the
            // set throws.
            tInputData.Columns.Clear();
            InputDataSet.Tables.Clear();
            tInputData.Columns.Add(cInID);
            tInputData.Columns.Add(cInputs);
            InputDataSet.Tables.Add(tInputData);
            tInputData.Rows.Clear();
            for (int i = 0; i < MLP.DataSets.nInputs; i++)
            {
                DataRow rowTraining = tInputData.NewRow();
                // IDs are zero-based, X0 up to X(nInputs-1), matching the row index that
                // LoadDataSet writes to.
                rowTraining["ID"] = "X" + i;
                tInputData.Rows.Add(rowTraining);
            }
            // Old bindings and table styles are cleared first, because adding a second style with
            // the same MappingName throws.
            InputDataGrid.DataBindings.Clear();
            InputDataGrid.TableStyles.Clear();

            OutputDataGrid.DataBindings.Clear();
            OutputDataGrid.TableStyles.Clear();

            // The binding and the style both use the name InputData, which must equal tInputData's
            // TableName for the style to apply.
            InputDataGrid.SetDataBinding(InputDataSet, "InputData");
            Font fontBold = new Font("Microsoft Sans Serif", 11);
            DataGridTableStyle InputDataGridStyle = new DataGridTableStyle();
            InputDataGridStyle.MappingName = "InputData";
            InputDataGridStyle.AlternatingBackColor = Color.LightGray;
            InputDataGridStyle.AllowSorting = false;
            InputDataGridStyle.ColumnHeadersVisible = false;
            InputDataGridStyle.HeaderFont = fontBold;
            DataGridColumnStyle inID = new DataGridTextBoxColumn();
            inID.MappingName = "ID";
            inID.HeaderText = "ID";
            inID.Width = 50;
            inID.ReadOnly = true;
            InputDataGridStyle.GridColumnStyles.Add(inID);

            DataGridColumnStyle InputCol = new DataGridTextBoxColumn();
            InputCol.MappingName = "Inputs";
            InputCol.HeaderText = "Input values";
            InputCol.Width = 100;
            InputCol.ReadOnly = true;
            InputDataGridStyle.GridColumnStyles.Add(InputCol);

            InputDataGrid.TableStyles.Add(InputDataGridStyle);

            #region Output Data. Load this data set to OutputDataGrid
            blnFirst = false;
            tOutputData.Columns.Clear();
            // Repeats the input rebuild: rows, columns and the table's place in OutputDataSet are
            // reset, so a data set with a different output count gets exactly nOutputs rows, from
            // Y0 upwards.
            tOutputData.Rows.Clear();
            OutputDataSet.Tables.Clear();
            tOutputData.Columns.Add(cOutID);
            tOutputData.Columns.Add(cTrainingOutputs);
            tOutputData.Columns.Add(cNNOutputs);
            OutputDataSet.Tables.Add(tOutputData);
            for (int i = 0; i < MLP.DataSets.nOutputs; i++)
            {
                DataRow rowOut = tOutputData.NewRow();
                rowOut["ID"] = "Y" + i;
                tOutputData.Rows.Add(rowOut);
            }
            OutputDataGrid.SetDataBinding(OutputDataSet, "OutputData");
            DataGridTableStyle OutputTableStyle = new DataGridTableStyle();
            OutputTableStyle.MappingName = "OutputData";
            OutputTableStyle.AlternatingBackColor = Color.LightGray;
            OutputTableStyle.AllowSorting = false;
            OutputTableStyle.ColumnHeadersVisible = false;
            OutputTableStyle.HeaderFont = fontBold;
            DataGridColumnStyle outID = new DataGridTextBoxColumn();
            outID.MappingName = "ID";
            outID.HeaderText = "ID";
            outID.Width = 50;
            outID.ReadOnly = true;
            OutputTableStyle.GridColumnStyles.Add(outID);

            DataGridColumnStyle TTOutCol = new DataGridTextBoxColumn();
            TTOutCol.MappingName = "Training Outputs";
            TTOutCol.HeaderText = "Training Outputs";
            TTOutCol.Width = 120;
            TTOutCol.ReadOnly = true;
            TTOutCol.Alignment = HorizontalAlignment.Center;
            OutputTableStyle.GridColumnStyles.Add(TTOutCol);

            DataGridColumnStyle NNOutCol = new DataGridTextBoxColumn();
            NNOutCol.MappingName = "NN Outputs";
            NNOutCol.HeaderText = "NN Outputs";
            NNOutCol.Width = 220;
            NNOutCol.ReadOnly = true;
            NNOutCol.Alignment = HorizontalAlignment.Center;
            OutputTableStyle.GridColumnStyles.Add(NNOutCol);

            OutputDataGrid.TableStyles.Add(OutputTableStyle);
            #endregion
        }

        private void hScrollBarSelectTrainingData_ValueChanged(object sender, System.EventArgs e)
        {
            // The scroll bar value is one-based, so Value 3 selects sample index 2.
            int i, intSelectedTrainingSet = hScrollBarSelectTrainingData.Value - 1;

            // The arrays are sized from the network layers while the copy loop uses the data set's
            // input count, so the data set must not have more inputs than the network.
            double[] OneSampleInput = new double[MLP.GetLayers.GetInputNeurons()],
                    OneSampleOutput = new double[MLP.GetLayers.GetOutputNeurons()];


            for (i = 0; i < MLP.DataSets.nInputs; i++)
                OneSampleInput[i] = MLP.DataSets.fInputs[intSelectedTrainingSet, i];

            // OneSampleOutput is passed in freshly allocated and is then shown as the network's
            // response, both in the grid and in the Y_NN series.
            MLP.ModelingOneDataSet(OneSampleInput, OneSampleOutput);

            int intResult = LoadDataSet(intSelectedTrainingSet, OneSampleOutput);

            // A -1 from LoadDataSet leaves both charts showing the previous sample.
            if (intResult < 0) return;

            // Repaint is switched off during the Add calls, so the chart draws once at Refresh
            // rather than after every point.
            tChartViewX.AutoRepaint = false;
            X.Clear();

            for (i = 0; i < OneSampleInput.Length; i++)
                X.Add(OneSampleInput[i]);

            tChartViewX.AutoRepaint = true;
            tChartViewX.Refresh();

            tChartViewY.AutoRepaint = false;
            Y.Clear();
            Y_NN.Clear();

            // The loop runs over the network's output count and indexes fOutputs with it, so the
            // data set needs at least that many outputs. Y holds the targets and Y_NN the network
            // outputs, so the two are plotted side by side.
            for (i = 0; i < OneSampleOutput.Length; i++)
            {
                Y.Add(MLP.DataSets.fOutputs[intSelectedTrainingSet, i]);
                Y_NN.Add(OneSampleOutput[i]);
            }

            tChartViewY.AutoRepaint = true;
            tChartViewY.Refresh();
        }
	}
}
