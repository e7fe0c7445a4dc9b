/*
 * Carries a username and password as two plain settable strings.
 */
namespace SYTEVIO.ApiModels
{
    public class ApiAuthenticate
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
