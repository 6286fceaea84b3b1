/*
 * Abstracts saving, reading, checking and deleting the stored login, obtained through
 * Xamarin.Forms DependencyService.
 */
namespace StoreCredentials
{
    public interface ICredentialsService
    {
        string UserName { get; }
        string Password { get; }
        void SaveCredentials(string userName, string password);
        void DeleteCredentials();
        bool DoCredentialsExist();
    }
}
