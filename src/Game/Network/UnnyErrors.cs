/*
 * Lists the outcomes of a server call; the tests expect any unrecognized code to map to
 * UnknownError.
 */
namespace Game.Network
{
	public enum UnnyErrors
	{
		NoError,
		WrongCredentials,
		DuplicateRecord,
		InvalidEmail,
		ServerError,
		AlreadyRedeemed,
		CodeExpired,
		InvalidCode,
		AlreadyBound,
		BoundToAnotherAcc,
		WrongAccount,
		ServerAccHasHigherVersion,
		UnknownError
	}
}
