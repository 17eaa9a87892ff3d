/*
 * Keeps one shared instance, built at type initialization, whose settable view controller callers
 * assign before PhoneNumberAuth presents screens.
 */
using UIKit;

namespace Plugin.Firebase.Core.Platforms.iOS
{
}

namespace Plugin.Firebase.Auth.Platforms.iOS.Auth
{
    public sealed class CrossFirebaseAuthStateListener
    {
        public static CrossFirebaseAuthStateListener Instance { get; } = new CrossFirebaseAuthStateListener();

        public UIViewController CurrentViewController { get; set; }
    }
}
