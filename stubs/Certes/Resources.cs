// Stand-in for Certes' resource objects (Certes.Acme.Resource): the status fields the callers read.
namespace Certes.Acme.Resource
{
    public enum AccountStatus { Valid, Deactivated, Revoked }

    public enum ChallengeStatus { Pending, Processing, Valid, Invalid }

    public class Account
    {
        public AccountStatus? Status { get; set; }
    }

    public class Challenge
    {
        public ChallengeStatus? Status { get; set; }
    }
}
