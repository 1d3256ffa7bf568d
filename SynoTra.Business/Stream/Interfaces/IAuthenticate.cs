/*
 * Declares one synchronous check of a username and password pair that returns a bool.
 */
namespace SynoTra.Business.Stream.Interfaces
{
  public interface IAuthenticate
  {
    bool VerifyUser(string username, string password);
  }
}
