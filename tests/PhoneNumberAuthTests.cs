/*
 * Checks that PhoneNumberAuth presents and dismisses on whichever controller the shared listener
 * holds, and that with none set the completion does not run.
 */
using Plugin.Firebase.Auth.Platforms.iOS.Auth;
using Plugin.Firebase.Auth.Platforms.iOS.PhoneNumber;
using UIKit;
using Xunit;

public class PhoneNumberAuthTests
{
    [Fact]
    public void PresentsAndDismissesOnTheCurrentViewController()
    {
        var auth = new PhoneNumberAuth();
        var screen = new UIViewController();
        var completions = 0;

        // Instance is process-wide, so it is reset first; this call must leave completions at 0.
        CrossFirebaseAuthStateListener.Instance.CurrentViewController = null;
        auth.PresentViewController(screen, true, () => completions++);
        Assert.Equal(0, completions);

        var current = new UIViewController();
        CrossFirebaseAuthStateListener.Instance.CurrentViewController = current;
        auth.PresentViewController(screen, true, () => completions++);
        Assert.Same(screen, current.PresentedViewController);
        // Completions run synchronously here, so each count is checked right after its call.
        Assert.Equal(1, completions);

        auth.DismissViewController(true, () => completions++);
        Assert.Null(current.PresentedViewController);
        Assert.Equal(2, completions);
    }
}
