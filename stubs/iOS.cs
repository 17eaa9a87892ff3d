// Plain stand-in for UIKit, Foundation, CoreGraphics and the Firebase Auth iOS SDK: only what src/ calls.
using System;

namespace Foundation
{
    public class NSObject
    {
    }
}

namespace CoreGraphics
{
}

namespace UIKit
{
    public class UIViewController : Foundation.NSObject
    {
        public UIViewController PresentedViewController { get; private set; }

        /// <summary>
        /// Ignores animated and runs completion at once; UIKit runs it after the transition ends.
        /// </summary>
        public void PresentViewController(UIViewController viewController, bool animated, Action completion)
        {
            PresentedViewController = viewController;
            completion?.Invoke();
        }

        public void DismissViewController(bool animated, Action completion)
        {
            PresentedViewController = null;
            completion?.Invoke();
        }
    }
}

namespace Firebase.Auth
{
    public interface IAuthUIDelegate
    {
        void PresentViewController(UIKit.UIViewController viewController, bool animated, Action completion);
        void DismissViewController(bool animated, Action completion);
    }
}
