using System.Threading;

namespace TorvoZo.Parking.Hci {
    /// <summary>
    /// One request/response exchange of a message group with the facility.
    /// </summary>
    internal class Dialog {
        /// <summary>
        /// Message group, which sends the request.
        /// </summary>
        private MessageGroup messageGroup;

        /// <summary>
        /// Identification of the exchange.
        /// </summary>
        private int id;

        /// <summary>
        /// Message sent to the facility.
        /// </summary>
        protected MessageData request;

        /// <summary>
        /// Message received from the facility.
        /// </summary>
        protected MessageData response;

        /// <summary>
        /// Message sent to the facility.
        /// </summary>
        internal MessageData Request {
            get { return request; }
        }

        /// <summary>
        /// Message received from the facility.
        /// </summary>
        internal MessageData Response {
            get { return response; }
        }

        /// <summary>
        /// Identification of the exchange.
        /// </summary>
        internal int Id {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Message group, which sends the request.
        /// </summary>
        private MessageGroup Owner {
            get { return messageGroup; }
        }

        /// <summary>
        /// Initialisation.
        /// </summary>
        /// <param name="messageGroup">Message group, which sends the request.</param>
        /// <param name="request">Message to be sent.</param>
        internal Dialog(MessageGroup messageGroup, MessageData request) {
            this.messageGroup = messageGroup;
            this.request = request;
        }

        /// <summary>
        /// Send the request and wait for the response.
        /// </summary>
        /// <param name="timeOut">Maximum waiting time in milliseconds.</param>
        internal void Execute(int timeOut) {
            // The lock is taken before sending, so a reply that arrives before Monitor.Wait starts
            // blocks in ResponseReceived until Wait releases the lock, and its Pulse is not lost.
            lock (this) {
                Owner.SendRequest(this);
                // Wait returns false when timeOut milliseconds pass without a Pulse; the request
                // is then withdrawn from the owner before the timeout error is thrown.
                if (!Monitor.Wait(this, timeOut)) {
                    Owner.CancelRequest(this);
                    throw new HciException("no response from APT", request, HciError.ResponseTimedOut);
                }
                // A Pulse with no stored response is treated the same as a timeout: the request is
                // cancelled and the same error is raised.
                if (response == null) {
                    Owner.CancelRequest(this);
                    throw new HciException("no response from APT", request, HciError.ResponseTimedOut);
                }
                // A negative acknowledge or a version conflict becomes an AptException that
                // carries both the request and the reply.
                NotAcknowledge1 notAcknowledge = response as NotAcknowledge1;
                if (notAcknowledge != null) {
                    throw new AptException(request, notAcknowledge);
                }
                VersionConflict1 versionConflict = response as VersionConflict1;
                if (versionConflict != null) {
                    throw new AptException(request, versionConflict);
                }
                // Manual entry rejections of either message version are raised as
                // ManualEntryRejection; any other response returns normally.
                ManualEntryRejected1 rejected1 = response as ManualEntryRejected1;
                if (rejected1 != null) {
                    throw new ManualEntryRejection(rejected1);
                }
                ManualEntryRejected2 rejected2 = response as ManualEntryRejected2;
                if (rejected2 != null) {
                    throw new ManualEntryRejection(rejected2);
                }
            }
        }

        /// <summary>
        /// Store the received response and wake up the waiting sender.
        /// </summary>
        /// <param name="response">Message received from the facility.</param>
        internal void ResponseReceived(MessageData response) {
            // Response storing, EndRequest and Pulse all run under the same lock that Execute
            // waits on, so the waiting sender sees the response once Wait returns.
            lock (this) {
                this.response = response;
                Owner.EndRequest();
                Monitor.Pulse(this);
            }
        }
    }
}
