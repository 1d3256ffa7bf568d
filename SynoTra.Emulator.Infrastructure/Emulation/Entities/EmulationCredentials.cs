/*
 * Holds a host, user name and password for an emulated connection. Each value falls back to a
 * built-in default when it is set to null or empty, so a read never returns an empty value. Two
 * credentials are equal only when all three values match exactly. AsAuthenticateRequest copies the
 * name and password into an AuthenticateRequest.
 */
using SynoTra.Business.Models;

namespace SynoTra.Emulator.Infrastructure.Emulation.Entities;

public class EmulationCredentials
{
    private const string _defaultHost = @"localhost";
    private const string _defaultName = @"sysadmin";
    private const string _defaultPassword = @"masterkey";

    private string _host = "localhost";
    private string _name = "sysadmin";
    private string _password = "masterkey";

    public string Host
    {
        get => string.IsNullOrEmpty(_host) ? _defaultHost : _host;
        set => _host = value;
    }
    public string Name
    {
        get => string.IsNullOrEmpty(_name) ? _defaultName : _name;
        set => _name = value;
    }
    public string Password
    {
        get => string.IsNullOrEmpty(_password) ? _defaultPassword : _password;
        set => _password = value;
    }

    public override string ToString()
    {
        // Gives a query-like string of the form host=...&name=...&password=..., lowercased as a
        // whole. Values that differ only in case give the same text, even though Equals tells them
        // apart.
        return $"{nameof(Host)}={Host}&{nameof(Name)}={Name}&{nameof(Password)}={Password}"
            .ToLower();
    }

    /// <summary>
    /// Hashing only the host keeps equal credentials on equal hashes, because Equals also requires
    /// the same host.
    /// </summary>
    public override int GetHashCode()
    {
        return Host.GetHashCode();
    }

    public override bool Equals(object? obj)
    {
        return obj is EmulationCredentials credentials && credentials.Host
            .Equals(Host)
            && credentials.Name.Equals(Name)
            && credentials.Password.Equals(Password);
    }

    public static EmulationCredentials Default => new();

    public static bool operator ==(EmulationCredentials? item1, EmulationCredentials? item2)
    {
        if (item1 is null)
        {
            return item2 is null;
        }
        return item1.Equals(item2);
    }

    public static bool operator !=(EmulationCredentials? item1, EmulationCredentials? item2)
    {
        return !(item1 == item2);
    }

    public AuthenticateRequest AsAuthenticateRequest()
    {
        return new AuthenticateRequest()
        {
            Username = Name,
            Password = Password,
        };
    }
}
