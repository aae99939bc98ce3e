/*
 * Builds and trains a network with one input layer, one hidden layer and one output layer, using
 * online back-propagation, and it also loads, normalises, splits and saves the data it trains on.
 * A typical run constructs the network with layer sizes or from a weight file, sizes the full
 * table with InitDataSet, fills it with LoadDataFromTextFile, optionally normalises it, and copies
 * rows into TrainingSets and TestingSets with SplitData or AssignTrainingData. DoTraining then
 * runs OneEpochTraining once per epoch. Each epoch calls FORWARD for every training row, so
 * weights change after each row, and then scores the testing rows through OneEpochTesting. All of
 * these share the Weights scratch arrays and the m_i, m_j and m_k counters, so calls on one
 * instance must not overlap. Per-epoch errors, learning rates and a few chosen weights are
 * appended to Errors and ArrLogWeights, which the save methods write as text; weights can also be
 * saved to and reloaded from a binary file.
 */
using System;
using System.Diagnostics;

namespace PriteNia
{
    /// <summary>
    /// *******************************************************
    /// Helping Class to implement MultiLayer Neural Network
    /// *******************************************************
    /// </summary>
    public sealed class TaldaRo
    {
        /// <summary>
        /// Read by SplitData: SplitOptions chooses the middle cut or the random selection, iMiddle
        /// gives the first part's row count and iRandomPercent gives its share in percent.
        /// </summary>
        public DataSplitOption DataSplitOptions;
        // Declare Struct to store Neural Network Numbers
        struct MlpLayer
        {
            /// <summary>
            /// Neuron counts of the three layers; InitMLP sizes every weight and scratch array from
            /// these, and data rows are read using nInputs and nOutputs columns.
            /// </summary>
            public int nInputs;
            public int nHiddens;
            public int nOutputs;
        }
        MlpLayer Layers;

        //Some Specified Const
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        const double constA = 1.715999960899353;
        /// <summary>
        /// Exactly twice constA; with constB these give the HyperTanh activation, since
        /// 2A/(1+e^(-Bx)) - A equals A·tanh(Bx/2), which lies strictly between -constA and constA.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        const double const2A = 3.431999921798706;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        const double constB = 0.6669999957084656;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        const double constHalf = 0.5;

        //Training Option
        public MlpTrainingParam TrainingParam;
        /// <summary>
        /// Full table, filled by LoadDataFromTextFile after InitDataSet has sized it; normalisation
        /// works on it in place, and the split, training and testing sets are copies of its rows.
        /// </summary>
        public MlpTrainingSet DataSets;
        /// <summary>
        /// The two parts SplitData cuts DataSets into; AssignTrainingData copies one part to
        /// TrainingSets and the other to TestingSets.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public MlpTrainingSet DataSetsSplitedFirst;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public MlpTrainingSet DataSetsSplitedSecond;
        /// <summary>
        /// Rows that DoTraining trains on; their column counts must equal the layer sizes, or
        /// DoTraining and SaveModelledData return -1.
        /// </summary>
        public MlpTrainingSet TrainingSets;
        /// <summary>
        /// Rows scored after each epoch; when this set is empty or testing is disabled, the epoch's
        /// testing error is recorded as 0.
        /// </summary>
        public MlpTrainingSet TestingSets;
        /// <summary>
        /// InitMLP rebuilds this with empty arrays, and DoTraining rebuilds it from the Errors
        /// arrays after each training run.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public GetError GetErrors;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public GetLayer GetLayers;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bUse bUsed;

        // Flags which data are used
        public struct bUse
        {
            /// <summary>
            /// One flag per DataSets row, true where the row is in the current training set;
            /// SaveModelledData uses it to pick rows and to label each row as Training or Testing.
            /// </summary>
            public bool[] CurrentSplittedData;
            /// <summary>
            /// True for the rows SplitData put into the first part; AssignTrainingData copies or
            /// inverts these flags into CurrentSplittedData.
            /// </summary>
            public bool[] OriginalSplittedData;
            /// <summary>
            /// Per-epoch draw flags for random input order; they are cleared at the start of each
            /// epoch and set by iUniqueRandomNumber as each row is picked.
            /// </summary>
            public bool[] TrainingData;
        }

        // Data Structure, procedure and function
        struct Weight
        {
            /// <summary>
            /// Input-to-hidden weights, indexed [input, hidden]; fTetaJ holds the hidden
            /// thresholds, which are subtracted from each net input and so act as negated biases.
            /// </summary>
            public double[,] fWIJ;
            public double[] fTetaJ;
            /// <summary>
            /// Hidden-to-output weights, indexed [hidden, output]; fTetaK holds the output
            /// thresholds and is used the same way.
            /// </summary>
            public double[,] fWJK;
            public double[] fTetaK;
            /// <summary>
            /// Hidden outputs after activation; FORWARD, TestingFORWARD and ModelingOneDataSet all
            /// overwrite it.
            /// </summary>
            public double[] fYH;
            /// <summary>
            /// fX is the current input row and fXH the hidden net inputs, kept so back-propagation
            /// can evaluate the derivative at them; read_one_csv_dataset also uses fX as a parse
            /// buffer.
            /// </summary>
            public double[] fX, fXH;
            /// <summary>
            /// Desired outputs, output net inputs and network outputs for the current row; fY also
            /// serves as the parse buffer for the output columns.
            /// </summary>
            public double[] fYd, fXO, fY;
            /// <summary>
            /// Local gradients for hidden and output neurons: the activation derivative at the net
            /// input times the back-propagated error.
            /// </summary>
            public double[] fEGH, fEGY;
            public double[,] fDeltaWIJ;
            /// <summary>
            /// The previous step of each hidden-to-output weight, used as the momentum term when
            /// the output activation is Sigmoid or ArcTan.
            /// </summary>
            public double[,] fDeltaWJK, fDeltaLastWJK;
            public double[] fDeltaTetaJ;
            public double[] fDeltaTetaK;
            public double[] fActualY;
        }
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        Weight Weights;

        public struct Error
        {
            /// <summary>
            /// The SSE values sum squared errors over an epoch and the MSE values divide that sum
            /// by the row count; dLastSSE holds the previous epoch's training SSE for adaptive
            /// learning.
            /// </summary>
            public double dTrainingSSE, dTestingSSE, dTrainingMSE, dTestingMSE, dLastSSE;
            /// <summary>
            /// One entry per epoch since the last ResetWeight, indexed by epoch number.
            /// </summary>
            public double[] arTrainingError, arTestingError, arLearningRate;
            /// <summary>
            /// nMaxIteration is the allocated length of the arrays, and nTakenIteration is the
            /// number of epochs run so far.
            /// </summary>
            public int nMaxIteration, nTakenIteration;
        }
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public Error Errors;

        /// <summary>
        /// Per-epoch history of one chosen input-to-hidden weight, one chosen hidden-to-output
        /// weight, and the epoch's average net input of one hidden and one output neuron;
        /// TrainingParam.iLogWeight picks the indices.
        /// </summary>
        public struct ArrLogWeight
        {
            public double[] arWIJlog, arWJKlog, arInJlog, arInKlog;
            /// <summary>
            /// Running sums during an epoch, turned into averages at its end by dividing by the
            /// training row count.
            /// </summary>
            public double dAverageInJ, dAverageInK;
            public int nMaxIteration, nTakenIteration;
        }
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public ArrLogWeight ArrLogWeights;

        //Method to return Version of the Library
        public string About()
        {
            return "TaldaRo - MultiLayer Neural Network Library by DORVANO, version 2.1. Release on 2011-08-17";
        }


        // Public Methods
        public void InitErrors(int iNewIterations)
        {
            // Grows the three error arrays to hold iNewIterations more epochs and keeps the first
            // nTakenIteration entries; for example, with 100 epochs taken and 50 new, the arrays
            // become 150 long, entries 0 to 99 are copied over and the rest are 0.
            int i;
            int TakenValue = Errors.nTakenIteration;
            double[] Arr1 = new double[TakenValue];
            double[] Arr2 = new double[TakenValue];
            double[] Arr3 = new double[TakenValue];

            for (i = 0; i < TakenValue; i++)
            {
                Arr1[i] = Errors.arTrainingError[i];
                Arr2[i] = Errors.arTestingError[i];
                Arr3[i] = Errors.arLearningRate[i];
            }
            // Entries past nTakenIteration in the old arrays are not carried over.
            Errors.arLearningRate = new double[TakenValue + iNewIterations];
            Errors.arTrainingError = new double[TakenValue + iNewIterations];
            Errors.arTestingError = new double[TakenValue + iNewIterations];
            Errors.nMaxIteration = TakenValue + iNewIterations;

            for (i = 0; i < TakenValue; i++)
            {
                Errors.arTrainingError[i] = Arr1[i];
                Errors.arTestingError[i] = Arr2[i];
                Errors.arLearningRate[i] = Arr3[i];
            }
        }
        public void InitLogWeights(int iNewIterations)
        {
            // Grows the four weight-log arrays the same way, keyed on
            // ArrLogWeights.nTakenIteration.
            int i;
            int TakenValue = ArrLogWeights.nTakenIteration;
            double[] Arr1 = new double[TakenValue];
            double[] Arr2 = new double[TakenValue];
            double[] Arr3 = new double[TakenValue];
            double[] Arr4 = new double[TakenValue];

            for (i = 0; i < TakenValue; i++)
            {
                Arr1[i] = ArrLogWeights.arInJlog[i];
                Arr2[i] = ArrLogWeights.arInKlog[i];
                Arr3[i] = ArrLogWeights.arWIJlog[i];
                Arr4[i] = ArrLogWeights.arWJKlog[i];
            }
            ArrLogWeights.arInJlog = new double[TakenValue + iNewIterations];
            ArrLogWeights.arInKlog = new double[TakenValue + iNewIterations];
            ArrLogWeights.arWIJlog = new double[TakenValue + iNewIterations];
            ArrLogWeights.arWJKlog = new double[TakenValue + iNewIterations];
            ArrLogWeights.nMaxIteration = TakenValue + iNewIterations;

            for (i = 0; i < TakenValue; i++)
            {
                ArrLogWeights.arInJlog[i] = Arr1[i];
                ArrLogWeights.arInKlog[i] = Arr2[i];
                ArrLogWeights.arWIJlog[i] = Arr3[i];
                ArrLogWeights.arWJKlog[i] = Arr4[i];
            }
        }

        /////////////////////////////////////////
        //Procedures Which aren't Exported
        //

        // Variables to Use inside this Procedure only
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        int m_i = 0;
        /// <summary>
        /// Loop counters are kept as fields and shared by ResetWeight, FORWARD and TestingFORWARD,
        /// so those methods must not run at the same time on one instance.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        int m_j = 0;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        int m_k = 0;
        /// <summary>
        /// Running weighted sum and per-output error, reused by both forward passes.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        double m_fSumTemp = 0;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        double m_fError = 0;
        /// <summary>
        /// A single generator serves initial weights, epoch shuffling and random splits, so drawing
        /// in one of them shifts the sequence the others see.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        Random m_objRandom = new Random();
        /// <summary>
        /// Set to true only when LoadDataFromTextFile reads the header and every row without error.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        bool bLoadDataOK = false;


        // Constructor
        public TaldaRo(int nInputs, int nHiddens, int nOutputs)
        {
            // Builds the network with random starting weights; training data still has to be sized
            // with InitDataSet and then loaded.
            InitMLP(nInputs, nHiddens, nOutputs);
        }
        public TaldaRo(string FileName)
        {
            // Allocates a 1-1-1 network first so the weight arrays exist; the load then rebuilds
            // it at the file's sizes, and if the file cannot be read the instance stays a 1-1-1
            // network.
            InitMLP(1, 1, 1);
            LoadWeightFromBinaryFile(FileName);
        }

        // Destructor
        ~TaldaRo()
        {
        }

        /// <summary>
        /// Sizes the full data table and its per-row flags; this must run before
        /// LoadDataFromTextFile or SplitData, which fill these arrays for DataSets.nDataSet rows.
        /// </summary>
        public void InitDataSet(int nTrainingDataSet, int nInputs, int nOutputs)
        {
            bUsed.CurrentSplittedData = new bool[nTrainingDataSet];
            bUsed.OriginalSplittedData = new bool[nTrainingDataSet];
            // Store Inputs and Outputs
            DataSets.fInputs = new double[nTrainingDataSet, nInputs];
            DataSets.fOutputs = new double[nTrainingDataSet, nOutputs];
            DataSets.strInputName = new string[nInputs];
            DataSets.strOutputName = new string[nOutputs];
            DataSets.strLabel = new string[nTrainingDataSet];
            DataSets.nDataSet = nTrainingDataSet;
            DataSets.nInputs = nInputs;
            DataSets.nOutputs = nOutputs;
        }
        /// <summary>
        /// Replaces the training arrays and the draw flags, discarding what they held before.
        /// </summary>
        public void InitTrainingSet(int nTrainingDataSet, int nInputs, int nOutputs)
        {
            bUsed.TrainingData = new bool[nTrainingDataSet];
            TrainingSets.fInputs = new double[nTrainingDataSet, nInputs];
            TrainingSets.fOutputs = new double[nTrainingDataSet, nOutputs];
            TrainingSets.strLabel = new string[nTrainingDataSet];
            TrainingSets.nDataSet = nTrainingDataSet;
            TrainingSets.nInputs = nInputs;
            TrainingSets.nOutputs = nOutputs;
        }
        /// <summary>
        /// With zero rows, OneEpochTesting treats testing as absent and returns 0.
        /// </summary>
        public void InitTestingSet(int nTestingDataSet, int nInputs, int nOutputs)
        {
            TestingSets.fInputs = new double[nTestingDataSet, nInputs];
            TestingSets.fOutputs = new double[nTestingDataSet, nOutputs];
            TestingSets.strLabel = new string[nTestingDataSet];
            TestingSets.nDataSet = nTestingDataSet;
            TestingSets.nInputs = nInputs;
            TestingSets.nOutputs = nOutputs;
        }

        /// <summary>
        /// Columns come from the layer sizes rather than from DataSets, so the split sets match the
        /// network.
        /// </summary>
        private void InitFirstSplitedSet(int nSplittedSet)
        {
            DataSetsSplitedFirst.fInputs = new double[nSplittedSet, Layers.nInputs];
            DataSetsSplitedFirst.fOutputs = new double[nSplittedSet, Layers.nOutputs];
            DataSetsSplitedFirst.strLabel = new string[nSplittedSet];
            DataSetsSplitedFirst.nDataSet = nSplittedSet;
        }
        private void InitSecondSplitedSet(int nSplittedSet)
        {
            DataSetsSplitedSecond.fInputs = new double[nSplittedSet, Layers.nInputs];
            DataSetsSplitedSecond.fOutputs = new double[nSplittedSet, Layers.nOutputs];
            DataSetsSplitedSecond.strLabel = new string[nSplittedSet];
            DataSetsSplitedSecond.nDataSet = nSplittedSet;
        }

        /// <summary>
        /// Stores the sizes, replaces GetLayers and GetErrors, allocates every weight and scratch
        /// array, then randomises the weights; ResetWeight must come after the allocation because
        /// it writes into these arrays.
        /// </summary>
        public void InitMLP(int nInputs, int nHiddens, int nOutputs)
        {
            Layers.nInputs = nInputs;
            Layers.nHiddens = nHiddens;
            Layers.nOutputs = nOutputs;
            double[] Arr = new double[0];
            GetLayers = new GetLayer(nInputs, nHiddens, nOutputs);
            // The same empty array Arr is passed for all three error series.
            GetErrors = new GetError(Arr, Arr, Arr);

            // Initialize Weights, they are Double type
            Weights.fWIJ = new double[nInputs, nHiddens];
            Weights.fTetaJ = new double[nHiddens];
            Weights.fWJK = new double[nHiddens, nOutputs];
            Weights.fTetaK = new double[nOutputs];

            // Initialize Variables
            Weights.fYH = new double[nHiddens];
            Weights.fXH = new double[nHiddens];
            Weights.fEGH = new double[nHiddens];
            Weights.fEGY = new double[nOutputs];
            Weights.fDeltaWIJ = new double[nInputs, nHiddens];
            Weights.fDeltaWJK = new double[nHiddens, nOutputs];
            Weights.fDeltaLastWJK = new double[nHiddens, nOutputs];
            Weights.fDeltaTetaJ = new double[nHiddens];
            Weights.fDeltaTetaK = new double[nOutputs];

            // Use in Training
            Weights.fX = new double[nInputs];
            Weights.fYd = new double[nOutputs];
            Weights.fXO = new double[nOutputs];
            Weights.fY = new double[nOutputs];
            Weights.fActualY = new double[nOutputs];

            ResetWeight();
        }
        /// <summary>
        /// Clears the error and weight-log history and draws new random weights; Errors.dLastSSE is
        /// not reset here.
        /// </summary>
        public void ResetWeight()
        {
            ArrLogWeights.arInJlog = new double[0];
            ArrLogWeights.arInKlog = new double[0];
            ArrLogWeights.arWIJlog = new double[0];
            ArrLogWeights.arWJKlog = new double[0];
            ArrLogWeights.nMaxIteration = 0;
            ArrLogWeights.nTakenIteration = 0;

            Errors.arLearningRate = new double[0];
            Errors.arTestingError = new double[0];
            Errors.arTrainingError = new double[0];
            Errors.nMaxIteration = 0;
            Errors.nTakenIteration = 0;

            // Each value is (2.4/n)·(U − 0.5) with U in [0,1), so it lies in [−1.2/n, 1.2/n),
            // where n is the neuron count of the receiving layer; with 4 hidden neurons, input
            // weights fall in [−0.3, 0.3).
            for (m_i = 0; m_i < Layers.nInputs; m_i++)

                for (m_j = 0; m_j < Layers.nHiddens; m_j++)
                    Weights.fWIJ[m_i, m_j] = (2.4 / Layers.nHiddens) * (-0.5 + m_objRandom.NextDouble());

            for (m_j = 0; m_j < Layers.nHiddens; m_j++)
            {
                for (m_k = 0; m_k < Layers.nOutputs; m_k++)
                    Weights.fWJK[m_j, m_k] = (2.4f / Layers.nOutputs) * (-0.5 + m_objRandom.NextDouble());

                Weights.fTetaJ[m_j] = (2.4f / Layers.nHiddens) * (-0.5 + m_objRandom.NextDouble());
            }

            for (m_k = 0; m_k < Layers.nOutputs; m_k++)
                Weights.fTetaK[m_k] = (2.4f / Layers.nOutputs) * (-0.5 + m_objRandom.NextDouble());
        }
        /// <summary>
        /// Maps one value by the chosen method; fMax and fMin are used only by the two linear
        /// methods.
        /// </summary>
        private double fNormalizationData(double x, NormalizationMethod TypeOfNormalization,
            double fMax, double fMin, double fBorderMin, double fBorderMax)
        {
            double fTemp;
            switch (TypeOfNormalization)
            {
                // Ln, Log10 and Sqrt are mirrored for negative values, f(−x) = −f(x), and 0 maps
                // to 0; for magnitudes below 1 the log's sign flips, so Log10 gives −2 for 0.01
                // and +2 for −0.01.
                case NormalizationMethod.Ln:
                    if (x > 0)
                        return Math.Log(x);
                    else
                        if (x < 0)
                            return (-1.0) * Math.Log(x * -1);
                        else
                            return 0.0;

                case NormalizationMethod.Log10:
                    if (x > 0)
                        return Math.Log10(x);
                    else
                        if (x < 0)
                            return (-1.0) * Math.Log10(x * -1);
                        else
                            return 0.0;

                case NormalizationMethod.Sqrt:
                    if (x > 0)
                        return Math.Sqrt(x);
                    else
                        if (x < 0)
                            return (-1.0) * Math.Sqrt(x * -1);
                        else
                            return 0.0;

                case NormalizationMethod.ArcTan:
                    return Math.Atan(x);

                // Natural log of x + sqrt(x² + 1), which is the inverse hyperbolic sine and is
                // defined for every x.
                case NormalizationMethod.ArcSinh:
                    return Math.Log(x + Math.Sqrt((x * x) + 1));

                // Maps [fMin, fMax] onto [0, 1]; with min 2 and max 10, the value 6 gives 0.5.
                case NormalizationMethod.Linear:
                    return (x - fMin) / (fMax - fMin);

                // Maps [fMin, fMax] onto [fBorderMin, fBorderMax]: with min 2, max 10 and borders
                // 0.1 and 0.9, the value 6 gives 0.8·0.5 + 0.1 = 0.5. Equal borders, such as the
                // (0, 0) that the overloads without borders pass, fall back to plain 0-to-1
                // scaling.
                case NormalizationMethod.LinearRescale:
                    fTemp = x;
                    if (fBorderMax - fBorderMin != 0)
                        fTemp = (fBorderMax - fBorderMin) * (x - fMin) / (fMax - fMin) + fBorderMin;
                    else
                        fTemp = 1 * (x - fMin) / (fMax - fMin);
                    return fTemp;

                // Any other method leaves the value unchanged.
                default:
                    return x;
            }
        }
        /// <summary>
        /// Scales a [height, width] matrix in place, where height counts rows.
        /// </summary>
        private void NormalizationData(double[,] fData, int height, int width,
            NormalizationMethod TypeOfNormalization,
            double fBorderMin, double fBorderMax)
        {
            int i, j;

            // Minimum and maximum are taken over the whole matrix, not per column, so all columns
            // share one scale; if every value is equal, the linear methods divide 0 by 0 and
            // produce NaN.
            double fMax = fData[0, 0];
            double fMin = fData[0, 0];

            // Find the Min and Max
            for (i = 0; i < width; i++)
                for (j = 0; j < height; j++)
                {
                    if (fMax < fData[j, i]) fMax = fData[j, i];
                    if (fMin > fData[j, i]) fMin = fData[j, i];
                }

            // Perform Scale the Data    
            for (j = 0; j < height; j++)
                for (i = 0; i < width; i++)
                    fData[j, i] = fNormalizationData(fData[j, i], TypeOfNormalization, fMax, fMin, fBorderMin, fBorderMax);

        }
        /// <summary>
        /// The column count is derived as total elements divided by row count; a zero nDataSet
        /// throws DivideByZeroException.
        /// </summary>
        public void NormalizeInputData(NormalizationMethod TypeOfNormalization, double fBorderMin, double fBorderMax)
        {
            NormalizationData(DataSets.fInputs, DataSets.nDataSet, DataSets.fInputs.Length / DataSets.nDataSet,
                TypeOfNormalization, fBorderMin, fBorderMax);
        }
        /// <summary>
        /// Passing equal borders selects plain 0-to-1 scaling under LinearRescale.
        /// </summary>
        public void NormalizeInputData(NormalizationMethod TypeOfNormalization)
        {
            NormalizationData(DataSets.fInputs, DataSets.nDataSet, DataSets.fInputs.Length / DataSets.nDataSet,
                TypeOfNormalization, 0.0, 0.0);
        }
        /// <summary>
        /// Works like the input version but on the desired outputs, so network outputs are then
        /// compared against scaled targets.
        /// </summary>
        public void NormalizeOutputData(NormalizationMethod TypeOfNormalization, double fBorderMin, double fBorderMax)
        {
            NormalizationData(DataSets.fOutputs, DataSets.nDataSet, DataSets.fOutputs.Length / DataSets.nDataSet,
                TypeOfNormalization, fBorderMin, fBorderMax);
        }
        public void NormalizeOutputData(NormalizationMethod TypeOfNormalization)
        {
            NormalizationData(DataSets.fOutputs, DataSets.nDataSet, DataSets.fOutputs.Length / DataSets.nDataSet,
                TypeOfNormalization, 0.0, 0.0);
        }

        /// <summary>
        /// Activation value at net input x. Sigmoid is scaled to (−0.1, 1.1), Tanh is 1.2·tanh(x) −
        /// 0.1, and HyperTanh stays between −constA and constA; an unlisted choice gives 0.
        /// </summary>
        private double dActiveValue(double x, ActivatedFunction TypeOfAF)
        {
            switch (TypeOfAF)
            {
                case ActivatedFunction.Linear:
                    return (2.0) * x;
                case ActivatedFunction.Identity:
                    return x;
                case ActivatedFunction.Sigmoid:
                    return (1.2) / (1 + Math.Exp(-x)) - 0.1;
                case ActivatedFunction.HyperTanh:
                    return (const2A / (1 + Math.Exp(-constB * x))) - constA;
                case ActivatedFunction.Tanh:
                    return (1.2 * (Math.Exp(x) - Math.Exp(-x)) / (Math.Exp(x) + Math.Exp(-x))) - 0.1f;
                case ActivatedFunction.ArcTan:
                    return Math.Atan(x);
                case ActivatedFunction.ArcCotan:
                    return (Math.PI / 2) - Math.Atan(x);
                case ActivatedFunction.ArcSinh:
                    return Math.Log((x + Math.Sqrt(x * x + 1)));
                case ActivatedFunction.InvertAbs:
                    return (1.5 * x) / (1 + Math.Abs(x));
                case ActivatedFunction.Scah:
                    return 2.2f / ((Math.Exp(x) + Math.Exp(-x))) - 0.1f;
                case ActivatedFunction.Sin:
                    return 1.1f * Math.Sin(x);
                case ActivatedFunction.Cos:
                    return 1.1f * Math.Cos(x);
                case ActivatedFunction.ExpMinusX:
                    return Math.Exp(-x);
                case ActivatedFunction.ExpX:
                    return Math.Exp(x);
                case ActivatedFunction.Cubic:
                    return Math.Pow(x, 3);
                case ActivatedFunction.Quadratic:
                    return Math.Pow(x, 2);
                // At exactly x = 0, SinXoverX and AtanXoverX compute 0/0 and give NaN.
                case ActivatedFunction.SinXoverX:
                    return 1.5 * Math.Sin(x) / x;
                case ActivatedFunction.AtanXoverX:
                    return 1.2f * Math.Atan(x) / x;
                case ActivatedFunction.XoverEpx:
                    return 3.0 * x * Math.Exp(-1 * x);
                case ActivatedFunction.Gaussian:
                    return Math.Exp(-x * x);
                case ActivatedFunction.SinGaussian:
                    return 3.0 * (Math.Sin(x) * Math.Exp(-x * x));
                case ActivatedFunction.CosGaussian:
                    return 1.2f * (Math.Cos(x) * Math.Exp(-x * x));
                case ActivatedFunction.LinearGaussian:
                    return 2.5 * x * Math.Exp(-x * x);
                case ActivatedFunction.QuadraticGaussian:
                    return 3.0 * x * x * Math.Exp(-x * x);
                case ActivatedFunction.CubicGaussian:
                    return 3.0 * x * x * x * Math.Exp(-x * x);
                case ActivatedFunction.XsinX:
                    return x * Math.Sin(x);
                case ActivatedFunction.XcosX:
                    return x * Math.Cos(x);
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Derivative of the matching activation with respect to x; FORWARD calls it with the
        /// stored net input. Unlisted choices give 0, which zeroes that layer's gradients.
        /// </summary>
        private double dDerivativeValue(double x, ActivatedFunction TypeOfAF)
        {
            switch (TypeOfAF)
            {
                case ActivatedFunction.Linear:
                    return 2.0;
                case ActivatedFunction.Identity:
                    return 1;
                case ActivatedFunction.Sigmoid:
                    return 1.2 * Math.Exp(-x) / ((1 + Math.Exp(-x)) * (1 + Math.Exp(-x)));
                // The coefficient is const2A times constB: 3.432 × 0.667 ≈ 2.289144.
                case ActivatedFunction.HyperTanh:
                    return 2.289144 * Math.Exp(-0.667 * x) / Math.Pow((1 + Math.Exp(-0.667 * x)), 2);
                case ActivatedFunction.Tanh:
                    // The derivative of 1.2·tanh(x) is 1.2·sech²(x) = 1.2·4/(e^x + e^−x)², which
                    // is where the 4.8 comes from.
                    return 4.8 / Math.Pow((Math.Exp(x) + Math.Exp(-x)), 2);
                case ActivatedFunction.ArcTan:
                    return 1 / (1 + x * x);
                case ActivatedFunction.ArcCotan:
                    return -1 / (1 + x * x);
                case ActivatedFunction.ArcSinh:
                    return 1 / Math.Sqrt((x * x) + 1);
                case ActivatedFunction.InvertAbs:
                    return 1.5 / Math.Pow(1 + Math.Abs(x), 2);
                case ActivatedFunction.Scah:
                    return (-2.2) / (Math.Exp(x) + Math.Exp(-x)) * (Math.Exp(x) - Math.Exp(-x)) / (Math.Exp(x) + Math.Exp(-x));
                case ActivatedFunction.Sin:
                    return 1.1f * Math.Cos(x);
                case ActivatedFunction.Cos:
                    return -1.1f * Math.Sin(x);
                case ActivatedFunction.ExpMinusX:
                    return -1.0 * Math.Exp(-x);
                case ActivatedFunction.ExpX:
                    return Math.Exp(x);
                case ActivatedFunction.Cubic:
                    return 3 * (x * x);
                case ActivatedFunction.Quadratic:
                    return 2 * x;
                case ActivatedFunction.SinXoverX:
                    return 1.5 * (Math.Cos(x) / x - Math.Sin(x) / (x * x));
                case ActivatedFunction.AtanXoverX:
                    return 1.2f * (1 / (x * x * x + x) - Math.Atan(x) / (x * x));
                case ActivatedFunction.XoverEpx:
                    return 3.0 * (1 - x) * Math.Exp(-1 * x);
                case ActivatedFunction.Gaussian:
                    return -2.0 * x * Math.Exp(-x * x);
                case ActivatedFunction.SinGaussian:
                    return 3.0 * (Math.Exp(-x * x) * (Math.Cos(x) - 2 * x * Math.Sin(x)));
                case ActivatedFunction.CosGaussian:
                    return 1.2f * (Math.Exp(-x * x) * (-1 * Math.Sin(x) - 2 * x * Math.Cos(x)));
                case ActivatedFunction.LinearGaussian:
                    return 2.5 * (1 - 2 * x * x) * Math.Exp(-x * x);
                case ActivatedFunction.QuadraticGaussian:
                    return 6.0 * (x - x * x * x) * Math.Exp(-x * x);
                case ActivatedFunction.CubicGaussian:
                    return 3.0 * (x * x) * (3 - 2 * x * x) * Math.Exp(-x * x);
                case ActivatedFunction.XsinX:
                    return x * Math.Cos(x) + Math.Sin(x);
                case ActivatedFunction.XcosX:
                    return -x * Math.Sin(x) + Math.Cos(x);
                default:
                    return 0;
            }
        }
        /// <summary>
        /// These four pick the activation and its derivative through TrainingParam, so changing the
        /// activation fields mid-training takes effect from the next call.
        /// </summary>
        private double dHiddenActivate(double x)
        {
            return dActiveValue(x, TrainingParam.HiddenActivatedFunction);
        }
        private double dOutputActivate(double x)
        {
            return dActiveValue(x, TrainingParam.OutputActivatedFunction);
        }
        private double dHiddenDerivative(double x)
        {
            return dDerivativeValue(x, TrainingParam.HiddenActivatedFunction);
        }
        private double dOutputDerivative(double x)
        {
            return dDerivativeValue(x, TrainingParam.OutputActivatedFunction);
        }

        /// <summary>
        /// Runs a forward pass only and returns this row's sum of squared output errors. It reads
        /// the shared Weights.fX and Weights.fYd, which the caller fills first, and leaves the
        /// weights unchanged.
        /// </summary>
        private double TestingFORWARD(double[] fX, double[] fYd)
        {
            double fSSE = 0;
            for (m_j = 0; m_j < Layers.nHiddens; m_j++)
            {
                m_fSumTemp = 0;
                for (m_i = 0; m_i < Layers.nInputs; m_i++)
                    m_fSumTemp += Weights.fX[m_i] * Weights.fWIJ[m_i, m_j];
                Weights.fYH[m_j] =
                    dHiddenActivate(m_fSumTemp - Weights.fTetaJ[m_j]);
            }

            for (m_k = 0; m_k < Layers.nOutputs; m_k++)
            {
                m_fSumTemp = 0;
                for (m_j = 0; m_j < Layers.nHiddens; m_j++)
                    m_fSumTemp += Weights.fYH[m_j] * Weights.fWJK[m_j, m_k];
                Weights.fY[m_k] =
                    dOutputActivate(m_fSumTemp - Weights.fTetaK[m_k]);
                m_fError = Weights.fYd[m_k] - Weights.fY[m_k];
                fSSE += m_fError * m_fError;
            }
            return fSSE;
        }
        /// <summary>
        /// Returns the testing MSE over TestingSets, or 0 when the set is missing or empty or
        /// TrainingParam.bEnableTesting is false; it overwrites Weights.fX, fYd, fYH and fY.
        /// </summary>
        private double OneEpochTesting()
        {
            int i, j;
            if (TestingSets.fInputs == null || TestingSets.fOutputs == null || TestingSets.nDataSet == 0 || !TrainingParam.bEnableTesting)
                return 0;
            else
            {
                Errors.dTestingSSE = 0;
                for (j = 0; j < TestingSets.nDataSet; j++)
                {
                    for (i = 0; i < Layers.nInputs; i++)
                        Weights.fX[i] = TestingSets.fInputs[j, i];
                    for (i = 0; i < Layers.nOutputs; i++)
                        Weights.fYd[i] = TestingSets.fOutputs[j, i];
                    Errors.dTestingSSE += TestingFORWARD(Weights.fX, Weights.fYd);
                }
                // For example, an SSE of 3.0 over 12 test rows records 0.25.
                Errors.dTestingMSE = Errors.dTestingSSE / TestingSets.nDataSet;
                return Errors.dTestingMSE;
            }
        }
        /// <summary>
        /// One online back-propagation step on the row held in Weights.fX and fYd: forward pass,
        /// error gradients, then immediate weight updates, so the next row sees the updated
        /// weights. It adds to Errors.dTrainingSSE and to the log sums, which OneEpochTraining
        /// resets.
        /// </summary>
        private void FORWARD(double[] fX, double[] fYd)
        {
            //Hidden Layer Variables
            for (m_j = 0; m_j < Layers.nHiddens; m_j++)
            {
                m_fSumTemp = 0;
                for (m_i = 0; m_i < Layers.nInputs; m_i++)
                    m_fSumTemp += Weights.fX[m_i] * Weights.fWIJ[m_i, m_j];
                // The net input is stored before activation because back-propagation evaluates the
                // derivative at it.
                Weights.fXH[m_j] = m_fSumTemp - Weights.fTetaJ[m_j];
                Weights.fYH[m_j] =
                    dHiddenActivate(Weights.fXH[m_j]);
                if (m_j == TrainingParam.iLogWeight.iInputJlog) ArrLogWeights.dAverageInJ += Weights.fXH[m_j];
            }

            //Output Layer Variables
            for (m_k = 0; m_k < Layers.nOutputs; m_k++)
            {
                m_fSumTemp = 0;
                for (m_j = 0; m_j < Layers.nHiddens; m_j++)
                    m_fSumTemp += Weights.fYH[m_j] * Weights.fWJK[m_j, m_k];
                Weights.fXO[m_k] = m_fSumTemp - Weights.fTetaK[m_k];
                Weights.fY[m_k] =
                    dOutputActivate(Weights.fXO[m_k]);
                // The error is desired minus actual, so adding learning rate × input × gradient
                // moves the weights down the squared-error slope.
                m_fError = Weights.fYd[m_k] - Weights.fY[m_k];
                Errors.dTrainingSSE += m_fError * m_fError;
                Weights.fEGY[m_k] =
                    dOutputDerivative(Weights.fXO[m_k]) * m_fError;
                if (m_k == TrainingParam.iLogWeight.iInputKlog) ArrLogWeights.dAverageInK += Weights.fXO[m_k];
            }
            // Back Propagation Expand
            for (m_k = 0; m_k < Layers.nOutputs; m_k++)
            {
                // Momentum of 0.95 on the previous step applies only to Sigmoid or ArcTan outputs;
                // other outputs use the plain step.
                for (m_j = 0; m_j < Layers.nHiddens; m_j++)

                    if (TrainingParam.OutputActivatedFunction == ActivatedFunction.Sigmoid || TrainingParam.OutputActivatedFunction == ActivatedFunction.ArcTan)
                        Weights.fDeltaWJK[m_j, m_k] = 0.95f * Weights.fDeltaLastWJK[m_j, m_k]
                            + TrainingParam.fLearningRate * Weights.fYH[m_j] * Weights.fEGY[m_k];
                    else
                        Weights.fDeltaWJK[m_j, m_k] = TrainingParam.fLearningRate * Weights.fYH[m_j] * Weights.fEGY[m_k];
                // Thresholds are subtracted in the net input, so their step has the opposite sign
                // to a weight step.
                Weights.fDeltaTetaK[m_k] = -TrainingParam.fLearningRate * Weights.fEGY[m_k];
            }

            // Hidden gradients use fWJK as it was before this row's output update, which happens
            // further down; moving that update above this loop would change the result.
            for (m_j = 0; m_j < Layers.nHiddens; m_j++)
            {
                m_fError = 0;
                for (m_k = 0; m_k < Layers.nOutputs; m_k++)
                {
                    m_fError += Weights.fEGY[m_k] * Weights.fWJK[m_j, m_k];
                }

                Weights.fEGH[m_j] =
                dHiddenDerivative(Weights.fXH[m_j]) * m_fError;
            }
            for (m_j = 0; m_j < Layers.nHiddens; m_j++)
            {
                for (m_i = 0; m_i < Layers.nInputs; m_i++)
                    Weights.fDeltaWIJ[m_i, m_j] = TrainingParam.fLearningRate * Weights.fX[m_i] * Weights.fEGH[m_j];
                Weights.fDeltaTetaJ[m_j] = -TrainingParam.fLearningRate * Weights.fEGH[m_j];
            }

            // Both update loops use gradients that are already computed, so their order does not
            // affect the result.
            for (m_j = 0; m_j < Layers.nHiddens; m_j++)    // Hidden Layer update
            {
                for (m_i = 0; m_i < Layers.nInputs; m_i++)
                    Weights.fWIJ[m_i, m_j] += Weights.fDeltaWIJ[m_i, m_j];
                Weights.fTetaJ[m_j] += Weights.fDeltaTetaJ[m_j];
            }

            for (m_k = 0; m_k < Layers.nOutputs; m_k++)    // Output Layer update
            {
                for (m_j = 0; m_j < Layers.nHiddens; m_j++)
                {
                    Weights.fWJK[m_j, m_k] += Weights.fDeltaWJK[m_j, m_k];
                    // Kept as the momentum term for the next row.
                    Weights.fDeltaLastWJK[m_j, m_k] = Weights.fDeltaWJK[m_j, m_k];
                }
                Weights.fTetaK[m_k] += Weights.fDeltaTetaK[m_k];
            }
        }
        /// <summary>
        /// Draws indices until it finds one whose flag is clear, then sets that flag. The caller
        /// clears all flags first, and each call needs more retries as fewer rows remain unused.
        /// </summary>
        private int iUniqueRandomNumber()
        {
            int iTemp;
            do
            {
                iTemp = m_objRandom.Next(0, bUsed.TrainingData.Length);
            } while (bUsed.TrainingData[iTemp]);
            bUsed.TrainingData[iTemp] = true;

            return iTemp;
        }

        /// <summary>
        /// Trains for nIterations epochs and returns the last epoch's training MSE, or 0 when
        /// nIterations is 0. It returns -1 if the training columns do not match the layer sizes,
        /// and a zero-row training set throws at the division.
        /// </summary>
        public double DoTraining(int nIterations)
        {
            int i;
            int iLastMaxIteration;
            double Res = 0;
            if (TrainingSets.fInputs.Length / TrainingSets.nDataSet != Layers.nInputs ||
                TrainingSets.fOutputs.Length / TrainingSets.nDataSet != Layers.nOutputs)
                return -1;

            // Epoch indices continue from the previous capacity, so after a 100-epoch run,
            // DoTraining(50) writes indices 100 to 149.
            iLastMaxIteration = Errors.nMaxIteration;

            // Store the old Error in one Last Training Session, set new Size
            InitErrors(nIterations);
            InitLogWeights(nIterations);

            // Start Training
            for (i = 0; i < nIterations; i++)
            {
                Res = OneEpochTraining(iLastMaxIteration + i);
            }

            // Republishes the grown error history.
            GetErrors = new GetError(Errors.arTrainingError, Errors.arTestingError, Errors.arLearningRate);

            return Res;
        }
        /// <summary>
        /// Runs one pass over every training row, adjusts the learning rate, and records MSE, rate,
        /// log values and testing error at index iCurrentIteration. That index must lie inside the
        /// arrays grown by InitErrors and InitLogWeights.
        /// </summary>
        public double OneEpochTraining(int iCurrentIteration)
        {
            int i, j;
            int k = 0;

            Errors.dTrainingSSE = 0;
            ArrLogWeights.dAverageInJ = 0;
            ArrLogWeights.dAverageInK = 0;
            Errors.nTakenIteration++;
            ArrLogWeights.nTakenIteration++;

            // The rate is recorded before this epoch's adaptive change.
            Errors.arLearningRate[iCurrentIteration] = TrainingParam.fLearningRate;

            // Random order visits each row once per epoch, drawn without repetition.
            if (TrainingParam.bRandomInput) // if Pseudo Random Sequence for Input
            {
                // Reset the NeuralUsed Array first
                // Reset NeuralUsed
                for (i = 0; i < TrainingSets.nDataSet; i++)
                    bUsed.TrainingData[i] = false;

                do
                {
                    j = iUniqueRandomNumber();

                    for (i = 0; i < Layers.nInputs; i++)
                        Weights.fX[i] = TrainingSets.fInputs[j, i];
                    for (i = 0; i < Layers.nOutputs; i++)
                        Weights.fYd[i] = TrainingSets.fOutputs[j, i];
                    FORWARD(Weights.fX, Weights.fYd);
                    k++;
                } while (k < TrainingSets.nDataSet);
            }
            else                            // if Sequence is the same as in Data Sets
            {
                for (j = 0; j < TrainingSets.nDataSet; j++)
                {
                    for (i = 0; i < Layers.nInputs; i++)
                        Weights.fX[i] = TrainingSets.fInputs[j, i];
                    for (i = 0; i < Layers.nOutputs; i++)
                        Weights.fYd[i] = TrainingSets.fOutputs[j, i];
                    FORWARD(Weights.fX, Weights.fYd);
                }
            }

            // Compares this epoch's SSE with the last one: a rise of more than 4% multiplies the
            // rate by 0.9, a fall of more than 4% by 1.05, a rise of 2 to 4% by 0.95, a fall of 2
            // to 4% by 1.02, and a change within 2% leaves it alone. For example, SSE 10.0 then
            // 10.5 takes the rate from 0.1 to 0.09. On a new instance dLastSSE is 0, so the first
            // adaptive epoch with any error lowers the rate.
            if (TrainingParam.bAdaptiveLearning)
            {
                // Effect of adaptive learning --> speed of convergence
                // other parameters
                if (Errors.dTrainingSSE > Errors.dLastSSE * 1.04f)
                    TrainingParam.fLearningRate *= 0.9f;
                else if (Errors.dTrainingSSE < Errors.dLastSSE * 0.96f)
                    TrainingParam.fLearningRate *= 1.05f;
                else if (Errors.dTrainingSSE > Errors.dLastSSE * 1.02f)
                    TrainingParam.fLearningRate *= 0.95f;
                else if (Errors.dTrainingSSE < Errors.dLastSSE * 0.98f)
                    TrainingParam.fLearningRate *= 1.02f;

                // The rate is capped at 0.2 after any increase.
                if (TrainingParam.fLearningRate > 0.2f)
                    TrainingParam.fLearningRate = 0.2f;

                Errors.dLastSSE = Errors.dTrainingSSE;
            }

            Errors.dTrainingMSE = Errors.dTrainingSSE / TrainingSets.nDataSet;
            // Turns the sums built in FORWARD into per-row averages.
            ArrLogWeights.dAverageInJ /= TrainingSets.nDataSet;
            ArrLogWeights.dAverageInK /= TrainingSets.nDataSet;

            // Snapshot of the weights after the epoch; the indices in TrainingParam.iLogWeight
            // must lie inside the layer sizes.
            ArrLogWeights.arWIJlog[iCurrentIteration] = Weights.fWIJ[TrainingParam.iLogWeight.iIofWIJlog, TrainingParam.iLogWeight.iJofWIJlog];
            ArrLogWeights.arWJKlog[iCurrentIteration] = Weights.fWJK[TrainingParam.iLogWeight.iJofWJKlog, TrainingParam.iLogWeight.iKofWJKlog];
            ArrLogWeights.arInJlog[iCurrentIteration] = ArrLogWeights.dAverageInJ;
            ArrLogWeights.arInKlog[iCurrentIteration] = ArrLogWeights.dAverageInK;

            Errors.arTrainingError[iCurrentIteration] = Errors.dTrainingMSE;
            // Runs after training, so the testing error reflects this epoch's final weights.
            Errors.arTestingError[iCurrentIteration] = OneEpochTesting();

            return Errors.dTrainingMSE;
        }

        // Read 1 Data From CSV File
        private string read_one_csv_dataset(string strIn, char splitChar)
        {
            int nI, nO;
            nI = Layers.nInputs;
            nO = Layers.nOutputs;
            string[] split_data = strIn.Split(splitChar);
            for (int i = 0; i < nI; i++)
                Weights.fX[i] = System.Convert.ToDouble(split_data[i + 1]);
            for (int i = 0; i < nO; i++)
                Weights.fY[i] = System.Convert.ToDouble(split_data[i + nI + 1]);
            string strLabel = "";
            for (int i = nI + nO + 1; i < split_data.Length; i++)
                strLabel += split_data[i];
            return strLabel;
        }
        /// <summary>
        /// Fills DataSets from a text file whose first line holds column names and whose next
        /// DataSets.nDataSet lines hold rows; InitDataSet must have sized DataSets first. Returns
        /// "OK" or a message in TrainingParam.Language, with English as the fallback.
        /// </summary>
        public string LoadDataFromTextFile(string strFileName)
        {
            string strOutOfRange;
            if (TrainingParam.Language == Languages.Vietnamese)
                strOutOfRange = "Có lỗi trong dữ liệu vào. \nChương trình có thể chạy không đúng ";
            else if (TrainingParam.Language == Languages.Japanese)
                strOutOfRange = "入力データの中でエラーがある \n　プログラムは正しく動かないかもしれない";
            else
                strOutOfRange = "        There are some error in the Input Training Data. \nThe program may not work correctly because lack of Training Data";

            // The extension is the last three characters, compared case-insensitively, so ".CSV" is
            // read as comma-separated. Names shorter than three characters throw here, outside the
            // try blocks.
            string ext = strFileName[strFileName.Length - 3].ToString() +
                strFileName[strFileName.Length - 2].ToString() +
                strFileName[strFileName.Length - 1].ToString();
            // A trial open and close catches an unreadable file before parsing, so that case gets
            // its own message.
            try
            {
                System.IO.FileStream f = System.IO.File.OpenRead(strFileName);
                f.Close();
            }
            catch
            {
                string AddInfo;
                if (TrainingParam.Language == Languages.Vietnamese)
                    AddInfo = "Không thể mở được File '" + strFileName + "'";
                else if (TrainingParam.Language == Languages.Japanese)
                    AddInfo = "'" + strFileName + "'ファイルを開くことができません";
                else
                    AddInfo = "Cannot open the file '" + strFileName + "'";

                string msgInfo;
                if (TrainingParam.Language == Languages.Vietnamese)
                    msgInfo = "Đọc dữ liệu từ file text. ";
                else if (TrainingParam.Language == Languages.Japanese)
                    msgInfo = "テキストデータを読む";
                else
                    msgInfo = "Reading Text Data. ";
                return msgInfo + AddInfo;
                
            }
            System.IO.StreamReader r = null;
            try
            {
                System.IO.FileStream f = System.IO.File.OpenRead(strFileName);
                r = new System.IO.StreamReader(f);
                char splChar = ',';
                // Any extension other than csv uses tab as the separator.
                if (ext.ToLower() != "csv")
                    splChar = '\t';
                // The header uses the same layout as the data lines, so no name is taken from
                // column 0.
                string[] split_data = r.ReadLine().Split(splChar);
                for (int i = 0; i < Layers.nInputs; i++)
                    DataSets.strInputName[i] = split_data[i + 1];
                for (int i = 0; i < Layers.nOutputs; i++)
                    DataSets.strOutputName[i] = split_data[Layers.nInputs + i + 1];
               
                for (int i = 0; i < DataSets.nDataSet; i++)
                {
                    try
                    {
                        
                        // If the file ends early, ReadLine gives null and the split throws; the
                        // catch reports that as an error at this row index, and rows read before
                        // it keep their values.
                        DataSets.strLabel[i] = read_one_csv_dataset(r.ReadLine(), splChar);
                        // Empty labels get a generated one, so row 3 becomes "Data 3 (no label)".
                        if (DataSets.strLabel[i] == "") DataSets.strLabel[i] = "Data " + i.ToString() + " (no label)";

                        for (int j = 0; j < Layers.nInputs; j++)
                            DataSets.fInputs[i, j] = Weights.fX[j];
                        for (int j = 0; j < Layers.nOutputs; j++)
                            DataSets.fOutputs[i, j] = Weights.fY[j];

                    }
                    catch
                    {
                        string msg;
                        if (TrainingParam.Language == Languages.Vietnamese)
                            msg = "Có lỗi trong dataset số  ";
                        else if (TrainingParam.Language == Languages.Japanese)
                            msg = "エラー：データの番号 ";
                        else
                            msg = "Error in dataset number ";

                        string msgInfo;
                        if (TrainingParam.Language == Languages.Vietnamese)
                            msgInfo = "Đọc dữ liệu từ file text. ";
                        else if (TrainingParam.Language == Languages.Japanese)
                            msgInfo = "テキストデータを読む";
                        else
                            msgInfo = "Reading Text Data. ";
                        r.Close();
                        return msgInfo + msg + i.ToString();
                    }
                }
                r.Close();
                bLoadDataOK = true;
            }
            catch
            {
                // Failures outside the row loop, such as a short header, end here; this message's
                // prefix is in English whatever the language setting.
                if (r != null) r.Close();
                return "Reading Text Data. " + strOutOfRange;
            }
            return "OK";
        }

        /// <summary>
        /// Copies rows into TrainingSets and TestingSets by choice: all data for training with no
        /// testing, the first split part for training and the second for testing, or the reverse.
        /// It then updates CurrentSplittedData so later saves label rows correctly. Both split
        /// choices need SplitData to have run.
        /// </summary>
        public void AssignTrainingData(UseTrainingData UseSplitData)
        {
            int i, j;

            if (UseSplitData == UseTrainingData.AllData)
            {
                InitTrainingSet(DataSets.nDataSet, DataSets.nInputs, DataSets.nOutputs);
                // Copy Data
                for (i = 0; i < DataSets.nDataSet; i++)
                {
                    for (j = 0; j < Layers.nInputs; j++)
                        TrainingSets.fInputs[i, j] = DataSets.fInputs[i, j];
                    for (j = 0; j < Layers.nOutputs; j++)
                        TrainingSets.fOutputs[i, j] = DataSets.fOutputs[i, j];
                    TrainingSets.strLabel[i] = DataSets.strLabel[i];
                }

                // Don't Use Testing Data if using all data
                InitTestingSet(0, 0, 0);

                // Mark which Data Used for Training
                for (i = 0; i < DataSets.nDataSet; i++)
                    bUsed.CurrentSplittedData[i] = true;
            }
            else if (UseSplitData == UseTrainingData.FirstSplittedDataSets)
            {
                // Copy First Part of Splitted Data To Training Set
                InitTrainingSet(DataSetsSplitedFirst.nDataSet, DataSets.nInputs, DataSets.nOutputs);

                // The testing set is sized from the other part.
                InitTestingSet(DataSetsSplitedSecond.nDataSet, DataSets.nInputs, DataSets.nOutputs);

                // Copy Data
                for (i = 0; i < TrainingSets.nDataSet; i++)
                {
                    for (j = 0; j < Layers.nInputs; j++)
                        TrainingSets.fInputs[i, j] = DataSetsSplitedFirst.fInputs[i, j];
                    for (j = 0; j < Layers.nOutputs; j++)
                        TrainingSets.fOutputs[i, j] = DataSetsSplitedFirst.fOutputs[i, j];
                    TrainingSets.strLabel[i] = DataSetsSplitedFirst.strLabel[i];
                }
                // Copy Testing Data
                for (i = 0; i < TestingSets.nDataSet; i++)
                {
                    for (j = 0; j < Layers.nInputs; j++)
                        TestingSets.fInputs[i, j] = DataSetsSplitedSecond.fInputs[i, j];
                    for (j = 0; j < Layers.nOutputs; j++)
                        TestingSets.fOutputs[i, j] = DataSetsSplitedSecond.fOutputs[i, j];
                    TestingSets.strLabel[i] = DataSetsSplitedSecond.strLabel[i];
                }

                //Reset array Mark which Data used for Training
                for (i = 0; i < DataSets.nDataSet; i++)
                    if (bUsed.OriginalSplittedData[i])
                        bUsed.CurrentSplittedData[i] = true;
                    else
                        bUsed.CurrentSplittedData[i] = false;
            }
            else
            {
                // Copy Second Part of Splitted Data To Training Set
                InitTrainingSet(DataSetsSplitedSecond.nDataSet, DataSets.nInputs, DataSets.nOutputs);
                // Copy First Part of Splitted Data To Testing Set
                InitTestingSet(DataSetsSplitedFirst.nDataSet, DataSets.nInputs, DataSets.nOutputs);


                // Copy Data
                for (i = 0; i < TrainingSets.nDataSet; i++)
                {
                    for (j = 0; j < Layers.nInputs; j++)
                        TrainingSets.fInputs[i, j] = DataSetsSplitedSecond.fInputs[i, j];
                    for (j = 0; j < Layers.nOutputs; j++)
                        TrainingSets.fOutputs[i, j] = DataSetsSplitedSecond.fOutputs[i, j];
                    TrainingSets.strLabel[i] = DataSetsSplitedSecond.strLabel[i];
                }
                // Copy Testing Data
                for (i = 0; i < TestingSets.nDataSet; i++)
                {
                    for (j = 0; j < Layers.nInputs; j++)
                        TestingSets.fInputs[i, j] = DataSetsSplitedFirst.fInputs[i, j];
                    for (j = 0; j < Layers.nOutputs; j++)
                        TestingSets.fOutputs[i, j] = DataSetsSplitedFirst.fOutputs[i, j];
                    TestingSets.strLabel[i] = DataSetsSplitedFirst.strLabel[i];
                }

                //Reset array Mark which Data used for Training
                for (i = 0; i < DataSets.nDataSet; i++)
                    if (bUsed.OriginalSplittedData[i])
                        bUsed.CurrentSplittedData[i] = false;
                    else
                        bUsed.CurrentSplittedData[i] = true;

            }



        }

        /***************************************************************************
        Function: SplitData
        Description: split original dataset to two approximate part, first part
                     will be middle or random selection from original dataset,
                     second part will be the remains.
        ***************************************************************************/
        public void SplitData()
        {
            // Invalid options return without changing anything: the middle cut needs 0 < iMiddle <
            // nDataSet, and the random option needs a percent from 1 to 99.
            if (DataSplitOptions.SplitOptions == SplitOption.Middle && (DataSplitOptions.iMiddle == 0 || DataSplitOptions.iMiddle >= DataSets.nDataSet)) return;
            if (DataSplitOptions.SplitOptions != SplitOption.Middle && (DataSplitOptions.iRandomPercent > 99 || DataSplitOptions.iRandomPercent < 1)) return;

            int i, j, first_num, second_num, selected;
            first_num = 0; second_num = 0;
            if (DataSplitOptions.SplitOptions == SplitOption.Middle)
            {
                first_num = DataSplitOptions.iMiddle;
                second_num = DataSets.nDataSet - first_num;
            }
            else
            {
                // Convert.ToInt32 rounds to the nearest integer, sending halves to the even one:
                // 10 rows at 25% gives 2.5, which becomes 2.
                first_num = Convert.ToInt32(0.01 * DataSets.nDataSet * DataSplitOptions.iRandomPercent);
                second_num = DataSets.nDataSet - first_num;
            }

            //New operation
            InitFirstSplitedSet(first_num);
            InitSecondSplitedSet(second_num);

            // Flags mark the rows taken for the first part; clearing them keeps an earlier split
            // from carrying over.
            for (i = 0; i < DataSets.nDataSet; i++) bUsed.OriginalSplittedData[i] = false;
            // processing middle or random selection
            if (DataSplitOptions.SplitOptions == SplitOption.Middle)
            {
                // The middle cut sends the first iMiddle rows, in order, to the first part and the
                // rest to the second.
                for (i = 0; i < first_num; i++)
                {
                    for (j = 0; j < Layers.nInputs; j++)
                        DataSetsSplitedFirst.fInputs[i, j] = DataSets.fInputs[i, j];
                    for (j = 0; j < Layers.nOutputs; j++)
                        DataSetsSplitedFirst.fOutputs[i, j] = DataSets.fOutputs[i, j];
                    DataSetsSplitedFirst.strLabel[i] = DataSets.strLabel[i];
                    bUsed.OriginalSplittedData[i] = true;
                }
                // second
                for (i = first_num; i < first_num + second_num; i++)
                {
                    for (j = 0; j < Layers.nInputs; j++)
                        DataSetsSplitedSecond.fInputs[i - first_num, j] = DataSets.fInputs[i, j];
                    for (j = 0; j < Layers.nOutputs; j++)
                        DataSetsSplitedSecond.fOutputs[i - first_num, j] = DataSets.fOutputs[i, j];
                    DataSetsSplitedSecond.strLabel[i - first_num] = DataSets.strLabel[i];
                }
            }
            else    // processing random selection
            {
                selected = 0;

                // Draws distinct rows by retrying used indices, so the first part is in draw
                // order.
                for (i = 0; i < first_num; i++)
                {
                    do
                    {
                        selected = m_objRandom.Next(0, DataSets.nDataSet);
                    } while (bUsed.OriginalSplittedData[selected]);

                    bUsed.OriginalSplittedData[selected] = true;

                    for (j = 0; j < Layers.nInputs; j++)
                        DataSetsSplitedFirst.fInputs[i, j] = DataSets.fInputs[selected, j];
                    for (j = 0; j < Layers.nOutputs; j++)
                        DataSetsSplitedFirst.fOutputs[i, j] = DataSets.fOutputs[selected, j];
                    DataSetsSplitedFirst.strLabel[i] = DataSets.strLabel[selected];
                }

                // The second part collects every unflagged row in original order, which fills
                // exactly second_num slots.
                int k = 0;
                // second
                for (selected = 0; selected < DataSets.nDataSet; selected++)
                {

                    if (!bUsed.OriginalSplittedData[selected])
                    {
                        for (j = 0; j < Layers.nInputs; j++)
                            DataSetsSplitedSecond.fInputs[k, j] = DataSets.fInputs[selected, j];
                        for (j = 0; j < Layers.nOutputs; j++)
                            DataSetsSplitedSecond.fOutputs[k, j] = DataSets.fOutputs[selected, j];
                        DataSetsSplitedSecond.strLabel[k] = DataSets.strLabel[selected];
                        k++;
                    }
                }
            }
            // Ends by training on the first part and testing on the second.
            AssignTrainingData(UseTrainingData.FirstSplittedDataSets);
        }

        /// <summary>
        /// Runs the network on one input row without changing weights or errors, writing nOutputs
        /// values into fResponse, which the caller allocates; it reuses Weights.fYH but its own
        /// local counters.
        /// </summary>
        public void ModelingOneDataSet(double[] fInputs, double[] fResponse)
        {
            int i, j;
            double fSumTemp;
            for (j = 0; j < Layers.nHiddens; j++)
            {
                fSumTemp = 0;
                for (i = 0; i < Layers.nInputs; i++)
                    fSumTemp += fInputs[i] * Weights.fWIJ[i, j];
                Weights.fYH[j] = dHiddenActivate(fSumTemp - Weights.fTetaJ[j]);
            }
            for (j = 0; j < Layers.nOutputs; j++)
            {
                fSumTemp = 0;
                for (i = 0; i < Layers.nHiddens; i++)
                    fSumTemp += Weights.fYH[i] * Weights.fWJK[i, j];
                fResponse[j] = dOutputActivate(fSumTemp - Weights.fTetaK[j]);
            }
        }

        /// <summary>
        /// Writes LastTrainedInformation one semicolon-separated part per line. Each part runs from
        /// the character after a ';' (or after the first character) up to and including the next
        /// ';', so lines keep their trailing ';' and later lines a leading space. The loop stops
        /// before the last character, so the final ';' starts no empty part.
        /// </summary>
        private void WriteLastTrainedInformationToFile(System.IO.StreamWriter fs)
        {
            string info = LastTrainedInformation();
            // Holds up to 20 parts; the text LastTrainedInformation builds has fewer than that.
            string[] ArrInfo = new string[20];

            int count = 0;

            for (int i = 0; i < info.Length - 1; i++)
            {
                if (i == 0 || info[i] == ';')
                {
                    for (int j = i + 1; j < info.Length; j++)
                    {
                        if (info[j] == ';' || j == info.Length - 1)
                        {
                            ArrInfo[count] = info.Substring(i + 1, j - i);
                            fs.WriteLine(ArrInfo[count]);
                            count++;
                            break; // get out the for loop
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Builds a ';'-separated summary of the activations, final learning rate, MSEs, set sizes
        /// and epochs taken, in TrainingParam.Language. Any other language value leaves the labels
        /// empty, and the testing parts appear only when bEnableTesting is set.
        /// </summary>
        public string LastTrainedInformation()
        {
            string code1 = "";
            string code2 = "";
            if (TrainingParam.Language == Languages.English)
            {
                code1 = "Activated Function for Hidden Layer: ";
                code2 = "; Activated Function for Output Layer: ";
            }
            else if (TrainingParam.Language == Languages.Japanese)
            {
                code1 = "中間層のユニット活性化関数: ";
                code2 = "; 出力層のユニット活性化関数: ";
            }
            else if (TrainingParam.Language == Languages.Vietnamese)
            {
                code1 = "Hàm biến đổi cho lớp ẩn: ";
                code2 = "; Hàm biến đổi cho lớp ra: ";
            }

            string info1 = code1 + TrainingParam.HiddenActivatedFunction.ToString();
            info1 += code2 + TrainingParam.OutputActivatedFunction.ToString();

            string info2 = "";
            string info3 = "";
            string info4 = "";
            string info5 = "";
            string info6 = "";
            string info7 = "";

            if (TrainingParam.Language == Languages.English)
                info2 = " Last trained information";
            else if (TrainingParam.Language == Languages.Japanese)
                info2 = " 最後の訓練された情報";
            else if (TrainingParam.Language == Languages.Vietnamese)
                info2 = " Thông tin của lần học cuối cùng";

            if (TrainingParam.Language == Languages.English)
                info3 = "; Final Learning rate: " + TrainingParam.fLearningRate.ToString();
            else if (TrainingParam.Language == Languages.Japanese)
                info3 = "; 最終学習率: " + TrainingParam.fLearningRate.ToString();
            else if (TrainingParam.Language == Languages.Vietnamese)
                info3 = "; Tỷ lệ học cuối cùng: " + TrainingParam.fLearningRate.ToString();

            if (TrainingParam.Language == Languages.English)
                info4 = "; Final MSE of Training Set: " + Errors.dTrainingMSE.ToString();
            else if (TrainingParam.Language == Languages.Japanese)
                info4 = "; 訓練セットの最終のMSE: " + Errors.dTrainingMSE.ToString();
            else if (TrainingParam.Language == Languages.Vietnamese)
                info4 = "; Giá trị MSE của Dữ liệu học: " + Errors.dTrainingMSE.ToString();

            if (TrainingParam.bEnableTesting)
            {
                if (TrainingParam.Language == Languages.English)
                    info5 = "; Final MSE of Testing Set: " + Errors.dTestingMSE.ToString();
                else if (TrainingParam.Language == Languages.Japanese)
                    info5 = "; 最終の訓練のMSE: " + Errors.dTestingMSE.ToString();
                else if (TrainingParam.Language == Languages.Vietnamese)
                    info5 = "; Giá trị MSE của Dữ liệu kiểm tra: " + Errors.dTestingMSE.ToString();
            }

            if (TrainingParam.Language == Languages.English)
                info6 = "; Number of trained data: " + TrainingSets.nDataSet.ToString();
            else if (TrainingParam.Language == Languages.Japanese)
                info6 = "; 訓練されたデータの数: " + TrainingSets.nDataSet.ToString();
            else if (TrainingParam.Language == Languages.Vietnamese)
                info6 = "; Số lượng dữ liệu đã học: " + TrainingSets.nDataSet.ToString();

            if (TrainingParam.bEnableTesting)
            {
                if (TrainingParam.Language == Languages.English)
                    info6 += "; Number of tested data: " + TestingSets.nDataSet.ToString();
                else if (TrainingParam.Language == Languages.Japanese)
                    info6 += "; テストされたデータの数: " + TestingSets.nDataSet.ToString();
                else if (TrainingParam.Language == Languages.Vietnamese)
                    info6 += "; Số lượng dữ liệu đã kiểm tra: " + TestingSets.nDataSet.ToString();
            }

            if (TrainingParam.Language == Languages.English)
                info7 = "; Taken iterations: " + Errors.nTakenIteration.ToString() + ";";
            else if (TrainingParam.Language == Languages.Japanese)
                info7 = "; 繰り返しの回: " + Errors.nTakenIteration.ToString() + ";";
            else if (TrainingParam.Language == Languages.Vietnamese)
                info7 = "; Số lần lặp: " + Errors.nTakenIteration.ToString() + ";";

            // The "; " after info2 makes the heading its own part, giving text such as " Last
            // trained information; Activated Function for Hidden Layer: Sigmoid; ...".
            return info2 + "; " + info1 +
                info3 + info4 + info5 +
                info6 + info7;

        }

        /// <summary>
        /// Writes one line per DataSets row chosen by the flags, running the current network on
        /// that row's inputs. Returns -1 without writing if there is no training set or its columns
        /// do not match, and 1 otherwise.
        /// </summary>
        public int SaveModelledData(bool bSaveAllData, bool bSaveTrainingOnly, bool bSaveWithLabelOnly, bool bSaveWithNNOutputOnly, string FileName)
        {
            int i, j;

            if (TrainingSets.nDataSet == 0)
                return -1;

            if (TrainingSets.fInputs.Length / TrainingSets.nDataSet != Layers.nInputs ||
                TrainingSets.fOutputs.Length / TrainingSets.nDataSet != Layers.nOutputs)
                return -1;

            // Overwrites the file, encoded as UTF-16.
            System.IO.StreamWriter sW = new System.IO.StreamWriter(FileName, false, System.Text.Encoding.Unicode);
            sW.WriteLine("PRITENIA by DorvaNo 2004-2011");
            sW.WriteLine("");

            WriteLastTrainedInformationToFile(sW);

            sW.WriteLine("");
            // Write first line of text data table
            sW.Write("No.,");
            // Label-only mode leaves out the input columns, both in the header and in each row.
            if (!bSaveWithLabelOnly)
                for (i = 0; i < Layers.nInputs; i++)
                    sW.Write(DataSets.strInputName[i] + ",");
            for (i = 0; i < Layers.nOutputs; i++)
            {
                if (bSaveWithNNOutputOnly)
                    sW.Write(DataSets.strOutputName[i] + "_from_NN,");
                else
                    sW.Write(DataSets.strOutputName[i] + "_Desired," + DataSets.strOutputName[i] + "_Modeling,");
            }
            sW.Write("LABEL,");
            sW.Write("Used as");
            sW.WriteLine();

            double[] fInputData = new double[Layers.nInputs];
            double[] fModelData = new double[Layers.nOutputs];


            for (i = 0; i < DataSets.nDataSet; i++)
            {
                // With bSaveAllData every row is kept; otherwise bSaveTrainingOnly true keeps rows
                // flagged as training, and false keeps rows flagged as testing.
                if (!bSaveAllData && !(bSaveTrainingOnly && bUsed.CurrentSplittedData[i] || !bSaveTrainingOnly && !bUsed.CurrentSplittedData[i]))
                    continue;
                // Do NN Modeling
                for (j = 0; j < Layers.nInputs; j++)
                    fInputData[j] = DataSets.fInputs[i, j];
                ModelingOneDataSet(fInputData, fModelData);

                // Save to file
                sW.Write(i.ToString() + ",");
                if (!bSaveWithLabelOnly)
                    for (j = 0; j < Layers.nInputs; j++)
                        sW.Write(fInputData[j].ToString() + ",");

                for (j = 0; j < Layers.nOutputs; j++)
                {
                    if (bSaveWithNNOutputOnly)
                        sW.Write(fModelData[j].ToString() + ",");
                    else
                        sW.Write(DataSets.fOutputs[i, j].ToString() + "," + fModelData[j].ToString() + ",");
                }

                sW.Write(DataSets.strLabel[i] + ",");
                // The "Used as" column comes from CurrentSplittedData, as last set by
                // AssignTrainingData or SplitData.
                if (bUsed.CurrentSplittedData[i])
                    sW.Write("Training,");
                else
                    sW.Write("Testing,");

                sW.WriteLine();
            }

            sW.Flush();
            sW.Close();
            return 1;
        }
        /// <summary>
        /// Writes a summary, then one line per entry of the error arrays, numbered from 1.
        /// </summary>
        public void SaveErrors(string FileName)
        {
            int i;

            System.IO.StreamWriter sW = new System.IO.StreamWriter(FileName, false, System.Text.Encoding.Unicode);
            sW.WriteLine("PRITENIA by DorvaNo 2004-2011");
            sW.WriteLine("");

            sW.WriteLine("Training Error");
            sW.WriteLine("");

            WriteLastTrainedInformationToFile(sW);

            sW.WriteLine();
            sW.WriteLine("----------------------------------");
            sW.WriteLine();

            // InitErrors and ResetWeight give the three arrays equal lengths, so the testing
            // column is written for them; the other branch handles arrays of differing length.
            if (Errors.arTestingError.Length == Errors.arTrainingError.Length)
            {
                sW.WriteLine("Iterations,TrainingError,TestingError,LearningRate,");
                for (i = 0; i < Errors.arTrainingError.Length; i++)
                {
                    sW.WriteLine(System.Convert.ToString(i + 1) + "," +
                        Errors.arTrainingError[i].ToString() + "," +
                        Errors.arTestingError[i].ToString() + "," +
                        Errors.arLearningRate[i].ToString());
                }
            }
            else
            {
                sW.WriteLine("Iterations,TrainingError,LearningRate,,");
                for (i = 0; i < Errors.arTrainingError.Length; i++)
                {
                    sW.WriteLine(System.Convert.ToString(i + 1) + "," +
                        Errors.arTrainingError[i].ToString() + "," +
                        Errors.arLearningRate[i].ToString());
                }
            }
            sW.WriteLine();
            sW.WriteLine("----------------------------------");
            sW.Flush();
            sW.Close();
        }
        /// <summary>
        /// Binary layout: three Int32 layer sizes and two Int32 activation codes, then doubles for
        /// WIJ by input then hidden, TetaJ, WJK by hidden then output, and TetaK. A 2-3-1 network
        /// takes 20 + 8·(6 + 3 + 3 + 1) = 124 bytes, and LoadWeightFromBinaryFile reads the same
        /// order.
        /// </summary>
        public void SaveWeightToBinaryFile(string FileName)
        {
            int i, j;

            System.IO.FileStream f = System.IO.File.Create(FileName);
            System.IO.BinaryWriter br = new System.IO.BinaryWriter(f);

            // Write # of Neurons
            br.Write(Layers.nInputs);
            br.Write(Layers.nHiddens);
            br.Write(Layers.nOutputs);

            // Write Activated Function
            br.Write((int)TrainingParam.HiddenActivatedFunction);
            br.Write((int)TrainingParam.OutputActivatedFunction);

            // Write fWIJ, J
            for (i = 0; i < Layers.nInputs; i++)
                for (j = 0; j < Layers.nHiddens; j++)
                    br.Write(Weights.fWIJ[i, j]);
            for (j = 0; j < Layers.nHiddens; j++)
                br.Write(Weights.fTetaJ[j]);

            // Write fWJK, J
            for (j = 0; j < Layers.nHiddens; j++)
                for (i = 0; i < Layers.nOutputs; i++)
                    br.Write(Weights.fWJK[j, i]);
            for (i = 0; i < Layers.nOutputs; i++)
                br.Write(Weights.fTetaK[i]);

            br.Flush();
            br.Close();
        }
        /// <summary>
        /// Reads the layout written by SaveWeightToBinaryFile and returns "OK" or a message.
        /// Different sizes trigger InitMLP, which also clears the error and log history; equal
        /// sizes keep that history and only overwrite the weights.
        /// </summary>
        public string LoadWeightFromBinaryFile(string FileName)
        {
            System.IO.BinaryReader br = null;
            int i, j;
            try
            {
                System.IO.FileStream f = System.IO.File.OpenRead(FileName);
                br = new System.IO.BinaryReader(f);
                int iInput = br.ReadInt32();
                int iHiddens = br.ReadInt32();
                int iOutput = br.ReadInt32();

                ActivatedFunction tempHidden = (ActivatedFunction)br.ReadInt32();
                ActivatedFunction tempOutput = (ActivatedFunction)br.ReadInt32();

                if (Layers.nInputs != iInput || Layers.nOutputs != iOutput || Layers.nHiddens != iHiddens)
                    InitMLP(iInput, iHiddens, iOutput);

                // The loaded activation choices apply to all later forward passes.
                TrainingParam.HiddenActivatedFunction = tempHidden;
                TrainingParam.OutputActivatedFunction = tempOutput;

                for (i = 0; i < Layers.nInputs; i++)
                    for (j = 0; j < Layers.nHiddens; j++)
                        Weights.fWIJ[i, j] = br.ReadDouble();
                for (j = 0; j < Layers.nHiddens; j++)
                    Weights.fTetaJ[j] = br.ReadDouble();

                // Read fWJK, K
                for (j = 0; j < Layers.nHiddens; j++)
                    for (i = 0; i < Layers.nOutputs; i++)
                        Weights.fWJK[j, i] = br.ReadDouble();
                for (i = 0; i < Layers.nOutputs; i++)
                    Weights.fTetaK[i] = br.ReadDouble();
                br.Close();

            }
            catch
            {
                // A failure partway through leaves the weights read so far in place and the rest
                // as they were; if InitMLP already ran, the rest are its random values.
                if (br != null)
                    br.Close();

                string strOutOfRange;
                if (TrainingParam.Language == Languages.Vietnamese)
                    strOutOfRange = "Có lỗi khi đọc trọng số mạng từ file nhị phân. ";
                else if (TrainingParam.Language == Languages.Japanese)
                    strOutOfRange = "前の係数をロード時にエラーがある. ";
                else
                    strOutOfRange = "There are some error when loading previous weights.";
                return strOutOfRange + "Reading Previous weights Data";
            }
            return "OK";
        }
        /// <summary>
        /// Writes readable weight tables with eight decimals: WIJ with inputs as rows I0, I1, … and
        /// hidden neurons as columns J0, J1, …, then the hidden thresholds, then WJK and the output
        /// thresholds in the same style.
        /// </summary>
        public void SaveWeightsToTextFile(string FileName)
        {
            int i, j;

            System.IO.StreamWriter sW = new System.IO.StreamWriter(FileName, false, System.Text.Encoding.Unicode);
            sW.WriteLine("PRITENIA by DorvaNo 2004 - 2011");
            sW.WriteLine("");
            sW.Write("Weights of the NN");
            sW.WriteLine("");
            WriteLastTrainedInformationToFile(sW);
            // Write fWIJ, J
            sW.WriteLine("Weight_IJ: array contain the weights in the first connections between input and hidden layers");
            sW.Write(",");
            for (j = 0; j < Layers.nHiddens; j++)
                sW.Write("J" + j.ToString() + ",");
            sW.WriteLine();
            for (i = 0; i < Layers.nInputs; i++)
            {
                sW.Write("I" + i.ToString() + ",");
                for (j = 0; j < Layers.nHiddens; j++)
                    sW.Write(Weights.fWIJ[i, j].ToString("0.00000000") + ",");
                sW.WriteLine();
            }
            sW.WriteLine();
            sW.WriteLine("Weight_TetaJ: array contain the weights from Bias of neurons in hidden layers");
            for (j = 0; j < Layers.nHiddens; j++)
                sW.WriteLine("Teta_J" + j.ToString("") + "," + Weights.fTetaJ[j].ToString("0.00000000"));
            sW.WriteLine();
            // Write fWJK, J
            sW.WriteLine("Weight_JK: array contain the weights in the second connections between hidden and output layers ");
            sW.Write(",");
            for (j = 0; j < Layers.nOutputs; j++)
                sW.Write("K" + j.ToString() + ",");
            sW.WriteLine();
            for (i = 0; i < Layers.nHiddens; i++)
            {
                sW.Write("J" + i.ToString() + ",");
                for (j = 0; j < Layers.nOutputs; j++)
                    sW.Write(Weights.fWJK[i, j].ToString("0.00000000") + ",");
                sW.WriteLine();
            }
            sW.WriteLine();
            sW.WriteLine("Weight_TetaK: array contain the weights from Bias of neurons in Output layers");
            for (j = 0; j < Layers.nOutputs; j++)
                sW.WriteLine("Teta_K" + j.ToString() + "," + Weights.fTetaK[j].ToString("0.00000000"));

            sW.WriteLine();
            sW.Flush();
            sW.Close();
        }
        /// <summary>
        /// Writes the per-epoch log, one line per entry numbered from 1, with a header naming the
        /// chosen indices.
        /// </summary>
        public void SaveWeightLog(string FileName)
        {
            int i;

            System.IO.StreamWriter sW = new System.IO.StreamWriter(FileName, false, System.Text.Encoding.Unicode);
            sW.WriteLine("PRITENIA by DorvaNo 2004-2011");
            sW.WriteLine("");
            WriteLastTrainedInformationToFile(sW);

            sW.WriteLine("");

            string info = "Graph of Weight I = " + TrainingParam.iLogWeight.iIofWIJlog.ToString() + " to J = " + TrainingParam.iLogWeight.iJofWIJlog.ToString() +
                " and Graph of Weight J = " + TrainingParam.iLogWeight.iJofWJKlog.ToString() + " to  K = " + TrainingParam.iLogWeight.iKofWJKlog.ToString();
            info += "\nGraph of Average Input of One Hidden Neuron J = " + TrainingParam.iLogWeight.iInputJlog.ToString() +
                " and One Output Neuron K = " + TrainingParam.iLogWeight.iInputKlog.ToString();

            sW.WriteLine(info);
            sW.WriteLine();
            sW.WriteLine("----------------------------------");
            sW.WriteLine();

            info = "Iteration,WeightI = " + TrainingParam.iLogWeight.iIofWIJlog.ToString() + " to J = " + TrainingParam.iLogWeight.iJofWIJlog.ToString() +
                ",WeightJ = " + TrainingParam.iLogWeight.iJofWJKlog.ToString() + " to K = " + TrainingParam.iLogWeight.iKofWJKlog.ToString();
            info += ",Input of Neuron J = " + TrainingParam.iLogWeight.iInputJlog.ToString() +
                ",Input of Neuron K = " + TrainingParam.iLogWeight.iInputKlog.ToString();

            sW.WriteLine(info);

            // Reads all four log arrays with one index, relying on the equal lengths that
            // InitLogWeights and ResetWeight give them.
            for (i = 0; i < ArrLogWeights.arWIJlog.Length; i++)
            {
                sW.WriteLine(System.Convert.ToString(i + 1) + "," +
                    ArrLogWeights.arWIJlog[i].ToString() + "," +
                    ArrLogWeights.arWJKlog[i].ToString() + "," +
                    ArrLogWeights.arInJlog[i].ToString() + "," +
                    ArrLogWeights.arInKlog[i].ToString());
            }
            sW.WriteLine();
            sW.WriteLine("----------------------------------");
            sW.Flush();
            sW.Close();
        }
    }
}
