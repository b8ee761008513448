/*
 * Lists the states an imported message can be in, such as copying, failed or in process.
 */
namespace BelmeRa.Model.Import
{
  
        public enum MessageStatus
        {
            Copied,
            Copying,
            Failed,
            InProcess,
            /// <summary>
            /// None is declared last, so an unset MessageStatus defaults to Copied, not None.
            /// </summary>
            None
        }
}
