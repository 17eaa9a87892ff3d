/*
 * Lets Firebase's iOS auth UI show and hide its view controllers on top of the view controller
 * that the shared auth state listener currently holds. Each method forwards the call to that
 * controller when one is set and does nothing otherwise. Any exception is written to the console
 * instead of being rethrown.
 */
using System;
using CoreGraphics;
using Foundation;
using UIKit;
using Firebase;
using Firebase.Auth;
using Plugin.Firebase.Core.Platforms.iOS;
using Plugin.Firebase.Auth.Platforms.iOS.Auth;

namespace Plugin.Firebase.Auth.Platforms.iOS.PhoneNumber
{
    public sealed class PhoneNumberAuth : NSObject, IAuthUIDelegate
    {
         public void PresentViewController(UIViewController viewControllerToPresent, bool animated, Action completion) 
         { 
            try
            {
                // With no current view controller, the request is dropped and the completion
                // callback is never invoked.
                if(CrossFirebaseAuthStateListener.Instance.CurrentViewController is not null)
                {
                    var currentViewController = CrossFirebaseAuthStateListener.Instance.CurrentViewController;
                    currentViewController.PresentViewController(viewControllerToPresent, animated, completion);
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine($"[FirebaseAuth] > PresentViewController: {ex.Message}");
            }
         }

         public void DismissViewController(bool animated, Action completion) 
         { 
            // Same guard and logging as presenting, so a missing controller or a failed dismissal
            // goes no further than this method.
            try
            {
                if(CrossFirebaseAuthStateListener.Instance.CurrentViewController is not null)
                {
                    var currentViewController = CrossFirebaseAuthStateListener.Instance.CurrentViewController;
                    currentViewController.DismissViewController(animated, completion);
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine($"[FirebaseAuth] > DismissViewController: {ex.Message}");
            }
         }
    }
}
