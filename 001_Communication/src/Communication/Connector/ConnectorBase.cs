/*
 * Base for every connector. Each instance registers itself in a static list when constructed and
 * leaves it on Dispose or finalization. Subclasses raise Opened, Closed, DataSended and
 * DataReceived through the protected On* helpers.
 */
using System.Collections.Generic;
using Logger;

namespace Communication.Connector
{
    /// <summary>
    /// Define component for connection
    /// </summary>
    public abstract class ConnectorBase : System.IDisposable
    {
        #region Properties
        public string Description { get; set; }
        /// <summary>
        /// Status of connection
        /// </summary>
        public static List<ConnectorBase> Connectors
        {
            // Returns the live list itself, so callers see, and can change, the same registry that
            // the constructor and Dispose modify.
            get { return connectors; }
        }
        #endregion

        #region Field members
        /// <summary>
        /// Define a list of open connections
        /// </summary>
        private static List<ConnectorBase> connectors = new List<ConnectorBase>();
        #endregion

        #region Events
        ///<summary>
        ///Triggered when a connection is opened.
        ///</summary>
        public event System.EventHandler Opened;
        ///<summary>
        ///Triggered when a connection is closed.
        ///</summary>
        public event System.EventHandler Closed;
        ///<summary>
        ///Triggered when data is sent on a connection.
        ///</summary>
        public event DataEventHandler DataSended;
        ///<summary>
        ///Triggered when a connection receives data.
        ///</summary>
        public event DataEventHandler DataReceived;
        #endregion

        #region Constructor and destructor
        /// <summary>
        /// IndexOf keeps the same instance from being added twice.
        /// </summary>
        public ConnectorBase()
        {
            if (connectors.IndexOf(this) < 0)
            {
                connectors.Add(this);
            }
        }

        ~ConnectorBase()
        {
            if (connectors.IndexOf(this) >= 0)
            {
                connectors.Remove(this);
            }
        }
        #endregion

        #region Implement Event
        /// <summary>
        /// Raises the event with null event args, so handlers must not read e; OnClosed does the
        /// same.
        /// </summary>
        protected void OnOpen()
        {
            if (Opened != null)
            {
                Opened(this, null);
            }
        }

        protected void OnClosed()
        {
            if (Closed != null)
            {
                Closed(this, null);
            }
        }

        /// <summary>
        /// Passes on whatever array the subclass gives, which for these connectors can be the whole
        /// send buffer rather than only the bytes written.
        /// </summary>
        protected void OnDataSend(byte[] data)
        {
            if (DataSended != null)
            {
                DataSended(this, data);
            }
        }

        protected void OnDataReceived(byte[] data)
        {
            if (DataReceived != null)
            {
                DataReceived(this, data);
            }
        }
        #endregion

        #region Interface members
        /// <summary>
        /// Detaches every subscriber and removes the instance from the registry; it does not close
        /// any connection. Exceptions are logged, not thrown.
        /// </summary>
        public void Dispose()
        {
            try
            {
                Opened = Closed = null;
                DataSended = DataReceived = null;

                if (connectors.IndexOf(this) >= 0)
                {
                    connectors.Remove(this);
                }
            }
            catch (System.Exception ex)
            {
                Log.Write(Level.Error, ex.Message);
            }
        }
        #endregion
    }
}
