/*
 * Assigns a view controller to the shared listener, then has PhoneNumberAuth present another
 * controller and dismiss it, printing after each step whether the assigned controller holds a
 * presented one.
 */
#:project ../src/PhoneNumberAuth.csproj
// Plays Firebase Auth's part: shows a screen, then closes it.
using System;
using Plugin.Firebase.Auth.Platforms.iOS.Auth;
using Plugin.Firebase.Auth.Platforms.iOS.PhoneNumber;
using UIKit;

var current = new UIViewController();
CrossFirebaseAuthStateListener.Instance.CurrentViewController = current;
var auth = new PhoneNumberAuth();
auth.PresentViewController(new UIViewController(), true, () => Console.WriteLine($"shown: {current.PresentedViewController is not null}"));
auth.DismissViewController(true, () => Console.WriteLine($"closed: {current.PresentedViewController is null}"));
