/*
 * Passes the base image class's changes on to observers. The constructor hooks the base Changed
 * event so that it sends OnNext with this object to every subscriber. The two loading overrides
 * catch any exception from the base call and pass it to every subscriber's OnError instead of
 * throwing. Subscribe adds to the shared list and returns an Unsubscriber whose Dispose removes
 * that observer again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using LanleBex.Web.Base64Image;

namespace LandaBex.Web.Base64Image
{
    /// <summary>
    /// LanleBex's UIBase64Img for WPF views: observers get OnNext after every change of the image,
    /// and OnError when a file or the clipboard cannot be read.
    /// </summary>
    public class UiBase64Image : UIBase64Img, IUiBase64Image, IObservable<IUiBase64Image>
    {
        private readonly List<IObserver<IUiBase64Image>> _observers = new List<IObserver<IUiBase64Image>>();

        public UiBase64Image()
        {
            Changed += (sender, e) => _observers.ForEach(o => o.OnNext(this));
        }

        /// <summary>
        /// Chains to this() so the Changed hook is in place before Bitmap is assigned.
        /// </summary>
        public UiBase64Image(Bitmap bitmap) : this()
        {
            Bitmap = bitmap;
        }

        public IDisposable Subscribe(IObserver<IUiBase64Image> observer)
        {
            _observers.Add(observer);
            return new Unsubscriber(() => _observers.Remove(observer));
        }

        public override void LoadFromFile(string fileName)
        {
            try
            {
                base.LoadFromFile(fileName);
            }
            catch (Exception ex)
            {
                _observers.ForEach(o => o.OnError(ex));
            }
        }

        public override void PasteFromClipboard()
        {
            try
            {
                base.PasteFromClipboard();
            }
            catch (Exception ex)
            {
                _observers.ForEach(o => o.OnError(ex));
            }
        }

        private class Unsubscriber : IDisposable
        {
            private readonly Action _remove;

            public Unsubscriber(Action remove)
            {
                _remove = remove;
            }

            public void Dispose()
            {
                _remove();
            }
        }
    }
}
