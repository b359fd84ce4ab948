using TemptaleApp.Views;

namespace TemptaleApp;

/// <summary>
/// The shell installed when the user is signed out (logout, expired session, failed biometric
/// check, forced update). It starts on the login page; after a login the user goes on from there
/// through the same global routes AppShell registers.
/// </summary>
public class LoginShell : Shell
{
    public LoginShell()
    {
        AppShell.RegisterRoutes();
        FlyoutBehavior = FlyoutBehavior.Disabled;
        // Not "loginpage": that name is the global route, and a shell item of the same name would
        // make the route ambiguous.
        Items.Add(new ShellContent
        {
            Route = "login",
            ContentTemplate = new DataTemplate(typeof(LoginPage))
        });
    }
}
