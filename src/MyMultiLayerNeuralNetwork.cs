internal class MyMultiLayerNeuralNetwork
{
    // Definition of structure used by MLP neural network
    public struct oneNeuron
    {            // A neuron consist of values of inputs and its output
        /// <summary>
        /// Length is 1 in the input layer, nInputs in hidden and nHiddens in output.
        /// </summary>
        public float[] inputs;
        public float output;
    }
    public struct MLP_NN
    {
        // Definition of a multilayer perceptron
        public int nInputs;
        public int nHiddens;
        public int nOutputs;

        public oneNeuron[] InputLayer;
        public oneNeuron[] HiddenLayer;
        public oneNeuron[] OutputLayer;
    }


    public void InitMLP(ref MLP_NN MLP, int nInput, int nHidden, int nOutput)
    {
        // Initialization of multi-layer perceptron neural network
        MLP.nInputs = nInput;
        MLP.nOutputs = nOutput;
        MLP.nHiddens = nHidden;
        // A negative count makes array creation throw OverflowException; a zero count gives an
        // empty layer whose loop below does nothing.
        MLP.InputLayer = new oneNeuron[nInput];
        MLP.HiddenLayer = new oneNeuron[nHidden];
        MLP.OutputLayer = new oneNeuron[nOutput];
        for (int i = 0; i < nInput; i++)
        {
            MLP.InputLayer[i].inputs = new float[1]; // Each input node has one input
        }
        for (int i = 0; i < nHidden; i++)
        {
            MLP.HiddenLayer[i].inputs = new float[nInput]; // Each hidden node has nInput inputs
        }
        for (int i = 0; i < nOutput; i++)
        {
            // Each output node has nHidden inputs, one per hidden neuron, so the output layer is
            // fully connected to the hidden layer.
            MLP.OutputLayer[i].inputs = new float[nHidden];
        }
    }
}
