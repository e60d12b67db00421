/*
 * Holds the outcome of a network service call as an error code plus an optional JSON value, and
 * turns server error strings into error codes; the parameterless constructor means success.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Game.Network
{
    public class ServiceResponse
	{
		public ServiceResponse(UnnyErrors err)
		{
			Error = err;
		}

		public ServiceResponse(UnnyErrors err, JToken value)
		{
			Error = err;
			Value = value;
		}

		/// <summary>
		/// Value is left null here, so a success response carries no payload.
		/// </summary>
		public ServiceResponse()
		{
			Error = UnnyErrors.NoError;
		}
		
		public UnnyErrors Error { get; private set; }
		public JToken Value { get; private set; }

		/// <summary>
		/// Matching is exact and case-sensitive, and null or any unlisted string gives
		/// UnknownError; for example "Invalid_Code" maps to UnknownError.
		/// </summary>
		public static UnnyErrors GetError(string err)
		{
			switch (err)
			{
				case "wrong_credentials":
					return UnnyErrors.WrongCredentials;
				case "duplicate_record":
					return UnnyErrors.DuplicateRecord;
				case "invalid_email":
					return UnnyErrors.InvalidEmail;
				case "server_error":
					return UnnyErrors.ServerError;
				case "already_redeemed":
					return UnnyErrors.AlreadyRedeemed;
				case "code_expired":
					return UnnyErrors.CodeExpired;
				case "invalid_code":
					return UnnyErrors.InvalidCode;
				case "already_bound":
					return UnnyErrors.AlreadyBound;
				case "bound_to_another_acc":
					return UnnyErrors.BoundToAnotherAcc;
				case "wrong_account":
					return UnnyErrors.WrongAccount;
				case "server_acc_higher_version":
					return UnnyErrors.ServerAccHasHigherVersion;
				default:
					return UnnyErrors.UnknownError;
			}
		}
	}
}
