using GarviVel.SharePoint.Linq;

namespace SharePointListSync
{
	public enum NDAStatus225eac68 : uint
	{
		[Choice("NDA + Addendum")]
		NDAAddendum,
		[Choice("NDA + No Addendum")]
		NDANoAddendum,
		[Choice("NDA + Waiting for Addendum")]
		NDAWaitingForAddendum,
		MSA,
		None
	}
	
	public enum Status0bc9ea27 : uint
	{
		Aborted,
		Cancelled,
		Confirmed,
		Pending,
		[Choice("Postponed (Waiting for Dates)")]
		PostponedWaitingForDates,
		Qualified,
		Requested,
		Tentative,
		Unavailable
	}
}
