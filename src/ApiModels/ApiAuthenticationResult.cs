/*
 * Holds a token and a name as two plain settable strings.
 */
namespace SYTEVIO.ApiModels
{
    public class ApiAuthenticationResult
    {
        public string Token { get; set; }
        public string Name { get; set; }
    }
}
