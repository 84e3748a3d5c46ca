/*
 * Three enumerations with explicit integer values, each starting at zero.
 */
namespace r3linknet {
	/// <summary>
	/// Zero is Success; each nonzero value is a distinct failure kind.
	/// </summary>
	public enum R3LinkResult {
		Success = 0,
		NotFound = 1,
		SendFailed = 2,
		InvalidSymbol = 3,
		InvalidWindow = 4,
		DataLarge = 5,
		InvalidString = 6,
		BlobError = 7
	}

	public enum R3LinkSide {
		Unassigned = 0,
		Buy = 1,
		Sell = 2
	}

	public enum R3LinkWindow {
		Stock = 0,
		Option = 1,
		OptionSheet = 2,
		TradeMonitor = 3,
		Future = 4,
		Spread = 5,
		MAB = 6
	}
}
