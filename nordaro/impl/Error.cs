/*
 * Keeps the current error number and turns it into callbacks and display text. Update reads a new
 * number when the native library reports one. Otherwise it resends the stored number on every call
 * while that number is non-zero, so the handler keeps being called until Code is set to None.
 * Message1 and Message2 map the same number to the first and second lines of text.
 */
using System;
using nordaro.common;

namespace nordaro.impl
{
    public class Error
    {
        /// <summary>
        /// Values are not in order; Code and Update cast numbers to and from this enum directly, so
        /// an unlisted number still passes through.
        /// </summary>
        public enum ErrorCode
        {
            None = 0,
            Io = 6401,
            MainStorageMalfunctioning = 84, 
            SubStorageMalfunctioning = 87, 
            StorageDiskFull = 83, 
            ServerUpdated = 201,
            Network = 202,
            ServerInvalid = 203,
            Unexpected = 210,
        }

        public delegate void OnErrorHandler(int number);

        private int number;
        private OnErrorHandler onError;

        public Error() {}

        public OnErrorHandler OnError
        {
            get { return onError; }
            set { onError = value; }
        }

        public ErrorCode Code
        {
            get { return (ErrorCode)number; }
            set
            {
                // Writes both the local copy and the native side, so setting None also stops the
                // resend in Update.
                number = (int)value;
                utilDownloadui.Error.SetNumber(number);
            }
        }

        public string Message1
        {
            get
            {
                String Message = "";

                // None gives an empty string. Unexpected and any unlisted number, such as 500,
                // give the unexpected-error text. Both storage codes, 84 and 87, share one
                // message.
                switch ((ErrorCode)number) {
                case ErrorCode.Io:
                    Message = TextResource.ERROR_IO_MESSAGE1;
                    break;
                case ErrorCode.MainStorageMalfunctioning:
                case ErrorCode.SubStorageMalfunctioning:
                    Message = TextResource.ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE1;
                    break;
                case ErrorCode.StorageDiskFull:
                    Message = TextResource.ERROR_STORAGE_DEVICE_FULL_MESSAGE1;
                    break;
                case ErrorCode.ServerUpdated:
                    Message = TextResource.ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE1;
                    break;
                case ErrorCode.Network:
                    Message = TextResource.ERROR_NETWORK_MESSAGE1;
                    break;
                case ErrorCode.ServerInvalid:
                    Message = TextResource.ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE1;
                    break;
                case ErrorCode.None:
                    break;
                case ErrorCode.Unexpected:
                default:
                    Message = TextResource.ERROR_UNEXPECTED_MESSAGE1;
                    break;
                }
                return Message;
            }
        }

        public string Message2
        {
            get
            {
                String Message = "";

                // Same mapping as Message1, using the second-line texts.
                switch ((ErrorCode)number) {
                case ErrorCode.Io:
                    Message = TextResource.ERROR_IO_MESSAGE2;
                    break;
                case ErrorCode.MainStorageMalfunctioning:
                case ErrorCode.SubStorageMalfunctioning:
                    Message = TextResource.ERROR_STORAGE_DEVICE_MALFUNCTIONING_MESSAGE2;
                    break;
                case ErrorCode.StorageDiskFull:
                    Message = TextResource.ERROR_STORAGE_DEVICE_FULL_MESSAGE2;
                    break;
                case ErrorCode.ServerUpdated:
                    Message = TextResource.ERROR_DOWNLOAD_SERVER_UPDATED_MESSAGE2;
                    break;
                case ErrorCode.Network:
                    Message = TextResource.ERROR_NETWORK_MESSAGE2;
                    break;
                case ErrorCode.ServerInvalid:
                    Message = TextResource.ERROR_DOWNLOAD_SERVER_INVALID_MESSAGE2;
                    break;
                case ErrorCode.None:
                    break;
                case ErrorCode.Unexpected:
                default:
                    Message = TextResource.ERROR_UNEXPECTED_MESSAGE2;
                    break;
                }
                return Message;
            }
        }

        public void Update()
        {
            // Both branches need a handler: with none attached, the native number is not read and
            // number keeps its old value.
            if (utilDownloadui.Error.IsOccurred() && onError != null) {
                number = utilDownloadui.Error.GetNumber();
                onError(number);

            }
            else if ((number != 0) && (onError != null)) {
                // 再送
                onError(number);
            }
        }
    }
}
