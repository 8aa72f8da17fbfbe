// Replacement for Acr.UserDialogs' IUserDialogs: the dialog calls the project makes.
using System;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        IDisposable Alert(string message, string title = null, string okText = null);
        IDisposable Alert(AlertConfig config);
        Task AlertAsync(string message, string title = null, string okText = null);
        IDisposable Confirm(ConfirmConfig config);
        Task<bool> ConfirmAsync(ConfirmConfig config);
        IDisposable Toast(string message);
        void ShowLoading(string title = null);
        void HideLoading();
        IProgressDialog Loading(string title = null);
    }

    public interface IProgressDialog : IDisposable
    {
        void Show();
        void Hide();
    }
}
