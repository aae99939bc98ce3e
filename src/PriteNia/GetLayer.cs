/*
 * Holds the neuron counts of the input, hidden and output layers, set once by the constructor and
 * read back through three getters.
 */
namespace PriteNia
{
	/// <summary>
	/// Summary description for GetLayer.
	/// </summary>
	public sealed class GetLayer
	{
		private int nIn=0;
		private int nHidden=0;
		private int nOut=0;

		public GetLayer(int nIns, int nHiddens, int nOuts)
		{
			nIn=nIns;
			nOut=nOuts;
			nHidden=nHiddens;
		}

		public int GetInputNeurons()
		{
			return nIn;
		}

		public int GetHiddenNeurons()
		{
			return nHidden;
		}

		public int GetOutputNeurons()
		{
			return nOut;
		}

	}
}
