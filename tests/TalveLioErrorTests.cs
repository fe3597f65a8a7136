/*
 * Checks that CTalveLioError keeps the code, text and service number given to SetError, and the
 * exact layout of toString.
 */
using Xunit;
using talvelio;

namespace talvelio.tests
{
	public class TalveLioErrorTests
	{
		[Fact]
		public void HoldsCodeTextAndServiceNumber()
		{
			CTalveLioError pErr = new CTalveLioError();
			pErr.SetError(CMsgException.ER_BAD_SVC_MSG, "bad input", 4471);

			Assert.Equal(CMsgException.ER_BAD_SVC_MSG, pErr.GetCode());
			Assert.Equal("bad input", pErr.GetMessage());
			Assert.Equal("CTalveLioError: Code=28, Text=bad input, RefSvcNum=4471", pErr.toString());
		}
	}
}
