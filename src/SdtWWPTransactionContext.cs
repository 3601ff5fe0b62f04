using System;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The transaction context structured type that dtefinanzas declares (AV12TrnContext) and never
	/// fills or reads: the type alone, with no members.
	/// </summary>
	[Serializable]
	public class SdtWWPTransactionContext : GxUserType
	{
	}
}
