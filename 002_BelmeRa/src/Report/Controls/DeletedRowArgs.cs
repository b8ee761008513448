/*
 * Event data for a deleted-row notification, carrying the removed row as an untyped object that is
 * set either through the constructor or through the settable Row property.
 */
using System;

namespace BelmeRa.Report.Controls
{
    public class DeletedRowArgs : EventArgs
    {
        #region Private Properties

        private object m_vRow;

        #endregion

        #region Public Properties

        public object Row
        {
            get
            {
                return m_vRow;
            }
            set
            {
                m_vRow = value;
            }
        }
        #endregion



        public DeletedRowArgs() { }

        public DeletedRowArgs(object vRow) { Row = vRow; }

    }
}
