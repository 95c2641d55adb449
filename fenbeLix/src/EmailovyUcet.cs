/*
 * Defines an e-mail account whose short text form is its address.
 */
namespace fenbeLix
{
	public class EmailovyUcet : Ucet
	{
		public string EmailAddress;
		public string EmailName;

		public override string ToShortString()
		{
			return EmailAddress;
		}
	}
}
