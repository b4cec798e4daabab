namespace JalteBex
{
	/// <summary>
	/// 32-bit manager: every engine call goes through djWrapper's members as they are.
	/// </summary>
	internal class DJx86 : djWrapper
	{
	}
}
