/*
 * Holds the configuration key names of the LetsEncrypt section that drive certificate ordering and
 * renewal (switch, user, domain, staging, renewal margin, restart behaviour) plus a default
 * schedule value for the job.
 */
namespace Acme.Data
{
    public class LetsEncryptConstants
    {
        public const string ScheduleKey = "LetsEncrypt:chronSchedule";
        public const string DefaultSchedule = "0 * * * *";
        public const string Active = "LetsEncrypt:active";
        public const string AutoRestartServiceEnabled = "LetsEncrypt:autorestartservice";
        public const string User = "LetsEncrypt:user";
        public const string WaitTimeTillRestart = "LetsEncrypt:waittimetillrestart";
        public const string ServiceExitCode = "LetsEncrypt:serviceexitcode";        
        public const string Domain = "LetsEncrypt:domain";
        public const string Staging = "LetsEncrypt:staging";
        public const string RenewBeforeExpiredDays = "LetsEncrypt:renewbeforeexpireddays";
    }
}
