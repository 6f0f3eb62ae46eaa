/*
 * Holds what an exception window shows: a title, a header for the details section, the exception
 * itself, and a details text built once in the constructor.
 */
using System;

namespace SilviA.ViewModel
{
    public class ExceptionWindowViewModel
    {
        private readonly Exception exception;
        private readonly string title;
        private readonly string detailsHeader;
        private readonly string details;

        public ExceptionWindowViewModel(string title, string detailsHeader, Exception exception)
        {
            this.title = title;
            this.exception = exception;
            this.detailsHeader = detailsHeader;
            // Formats the resource string with the title as {0} and the exception as {1}, which
            // string.Format renders through the exception's ToString; the text is fixed at
            // construction.
            this.details = string.Format(SilviA.Properties.Resources.MainWindow_Exception_Details, title, exception);
        }

        public Exception Exception
        {
            get { return exception; }
        }

        public string Title
        {
            get { return title; }
        }

        public string DetailsHeader
        {
            get { return detailsHeader; }
        }

        public string Details
        {
            get { return details; }
        }
    }
}
