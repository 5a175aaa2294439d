/*
 * Turns .NET event subscriptions on the control into COM connection-point connections. The
 * provider is built around the control's IConnectionPointContainer. Each added handler gets a new
 * _DVideoEditEvents_SinkHelper that holds only that handler and is advised on the container's
 * _DVideoEditEvents connection point. The connection point is looked up on the first add. Every
 * add, remove and Dispose runs under a lock on the sink list, the one piece of shared state. The
 * control then calls the sink's methods, which forward to the stored delegate.
 */
namespace VIDEOEDITLib {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Carries the handlers of _DVideoEditEvents_Event to the control: each handler added gets
    /// its own sink helper, advised on the control's connection point for _DVideoEditEvents and
    /// unadvised when the handler is removed.
    /// </summary>
    internal sealed class _DVideoEditEvents_EventProvider : _DVideoEditEvents_Event, IDisposable {
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per handler added, in the order added. The list is also the lock for all
        /// connection work.
        /// </summary>
        private readonly List<_DVideoEditEvents_SinkHelper> m_aEventSinkHelpers = new List<_DVideoEditEvents_SinkHelper>();
        /// <summary>
        /// Null until the first add. Unadvise and Dispose reach it only when the list holds a sink,
        /// and a sink is in the list only after an add has set this field.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        public _DVideoEditEvents_EventProvider(object pointContainer) {
            // An explicit cast, so an object without IConnectionPointContainer fails here with
            // InvalidCastException rather than at the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }

        private void Advise(Action<_DVideoEditEvents_SinkHelper> hold) {
            lock (m_aEventSinkHelpers) {
                if (m_ConnectionPoint == null) {
                    // The connection point is asked for by the GUID of the outgoing interface
                    // _DVideoEditEvents.
                    Guid iid = typeof(_DVideoEditEvents).GUID;
                    m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                }
                _DVideoEditEvents_SinkHelper sink = new _DVideoEditEvents_SinkHelper();
                // The handler goes into its field before Advise, so the sink is already complete
                // when the control can first call it.
                hold(sink);
                // The cookie lands in the sink itself, so removal and Dispose can find it again.
                m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                // The sink is kept only after Advise returns. If Advise throws, the list is left
                // as it was.
                m_aEventSinkHelpers.Add(sink);
            }
        }

        private void Unadvise(Predicate<_DVideoEditEvents_SinkHelper> holds) {
            lock (m_aEventSinkHelpers) {
                // Delegate Equals compares method and target, so a handler added twice has two
                // sinks, and each remove unadvises only the first match.
                int i = m_aEventSinkHelpers.FindIndex(holds);
                if (i < 0) {
                    // Removing a handler that was never added, or was already removed, does
                    // nothing.
                    return;
                }
                m_ConnectionPoint.Unadvise(m_aEventSinkHelpers[i].m_dwCookie);
                m_aEventSinkHelpers.RemoveAt(i);
            }
        }

        public event _DVideoEditEvents_CompleteEventHandler Complete {
            add { Advise(s => s.m_CompleteDelegate = value); }
            remove { Unadvise(s => value.Equals(s.m_CompleteDelegate)); }
        }

        public event _DVideoEditEvents_ProcessingEventHandler Processing {
            add { Advise(s => s.m_ProcessingDelegate = value); }
            remove { Unadvise(s => value.Equals(s.m_ProcessingDelegate)); }
        }

        public event _DVideoEditEvents_OnPlayingEventHandler OnPlaying {
            add { Advise(s => s.m_OnPlayingDelegate = value); }
            remove { Unadvise(s => value.Equals(s.m_OnPlayingDelegate)); }
        }

        public event _DVideoEditEvents_ClickEventHandler Click {
            add { Advise(s => s.m_ClickDelegate = value); }
            remove { Unadvise(s => value.Equals(s.m_ClickDelegate)); }
        }

        public event _DVideoEditEvents_DblClickEventHandler DblClick {
            add { Advise(s => s.m_DblClickDelegate = value); }
            remove { Unadvise(s => value.Equals(s.m_DblClickDelegate)); }
        }

        /// <summary>
        /// Unadvises every sink still connected.
        /// </summary>
        public void Dispose() {
            lock (m_aEventSinkHelpers) {
                foreach (_DVideoEditEvents_SinkHelper sink in m_aEventSinkHelpers) {
                    // The list is cleared only after the loop, so Dispose never changes the list
                    // while enumerating it.
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
                m_aEventSinkHelpers.Clear();
            }
        }
    }

    /// <summary>
    /// The sink advised on the control for one handler: it calls that handler when set.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    internal sealed class _DVideoEditEvents_SinkHelper : _DVideoEditEvents {
        public _DVideoEditEvents_CompleteEventHandler m_CompleteDelegate;
        public _DVideoEditEvents_ProcessingEventHandler m_ProcessingDelegate;
        public _DVideoEditEvents_OnPlayingEventHandler m_OnPlayingDelegate;
        public _DVideoEditEvents_ClickEventHandler m_ClickDelegate;
        public _DVideoEditEvents_DblClickEventHandler m_DblClickDelegate;
        /// <summary>
        /// The cookie from this sink's own Advise, passed back to Unadvise.
        /// </summary>
        public int m_dwCookie;

        public void Complete() {
            if (m_CompleteDelegate != null) {
                m_CompleteDelegate();
            }
        }

        /// <summary>
        /// A sink advised for another event leaves this field null, so the control's calls for
        /// events it was not set up for are ignored.
        /// </summary>
        public void Processing(double iCurPos, double iDuration) {
            if (m_ProcessingDelegate != null) {
                m_ProcessingDelegate(iCurPos, iDuration);
            }
        }

        public void OnPlaying(double iCurrent) {
            if (m_OnPlayingDelegate != null) {
                m_OnPlayingDelegate(iCurrent);
            }
        }

        public void Click() {
            if (m_ClickDelegate != null) {
                m_ClickDelegate();
            }
        }

        public void DblClick() {
            if (m_DblClickDelegate != null) {
                m_DblClickDelegate();
            }
        }
    }
}
