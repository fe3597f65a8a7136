// Stand-in for the decryption of the encrypted message dictionary (*.exml). That file is the
// product's own resource, hidden from a reader, and no decoder is written for it: this stand-in
// always refuses with ER_DIC_LOADING. Load the plain XML dictionary instead.
using System;
using System.IO;

namespace talvelio
{
	public class CCrypt
	{
		public static Stream DecryptFileToInputStream(Stream p_pStream)
		{
			throw new CMsgException(CMsgException.ER_DIC_LOADING, "encrypted dictionary (.exml) is not supported");
		}
	}
}
