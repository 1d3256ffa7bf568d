/*
 * Carries login credentials; both fields are Required, and DefaultValue only annotates metadata
 * without initialising the properties.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SynoTra.Business.Models;

public class AuthenticateRequest
{
    [Required]
    [DefaultValue("sysadmin")]
    public string Username { get; set; }

    [Required]
    [DefaultValue("masterkey")]
    public string Password { get; set; }
}
