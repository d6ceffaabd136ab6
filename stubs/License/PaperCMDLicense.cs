// Stand-in for the product's licence check (de.solleNix.paperCMD.License), which cannot be had here.
// It always refuses: no key, file, setting or switch makes IsProfessional() answer true.
namespace de.solleNix.paperCMD.License
{
	public class PaperCMDLicense
	{
		public bool IsProfessional()
		{
			return false;
		}
	}
}
