namespace torneTec.MEASUREDATAMANAGEMENTSVRLib {
    internal sealed partial class IMDMeasurementBookmarkEvents_EventProvider {
        event IMDMeasurementBookmarkEvents_OnRecordedBookmarkChangedEventHandler IMDMeasurementBookmarkEvents_Event.OnRecordedBookmarkChanged {
            add { add_OnRecordedBookmarkChanged(value); }
            remove { remove_OnRecordedBookmarkChanged(value); }
        }

        event IMDMeasurementBookmarkEvents_OnCurrentMeasurementBookmarkChangedEventHandler IMDMeasurementBookmarkEvents_Event.OnCurrentMeasurementBookmarkChanged {
            add { add_OnCurrentMeasurementBookmarkChanged(value); }
            remove { remove_OnCurrentMeasurementBookmarkChanged(value); }
        }

        event IMDMeasurementBookmarkEvents_OnRecordedBookmarkActivatedEventHandler IMDMeasurementBookmarkEvents_Event.OnRecordedBookmarkActivated {
            add { add_OnRecordedBookmarkActivated(value); }
            remove { remove_OnRecordedBookmarkActivated(value); }
        }

        event IMDMeasurementBookmarkEvents_OnCurrentMeasurementBookmarkActivatedEventHandler IMDMeasurementBookmarkEvents_Event.OnCurrentMeasurementBookmarkActivated {
            add { add_OnCurrentMeasurementBookmarkActivated(value); }
            remove { remove_OnCurrentMeasurementBookmarkActivated(value); }
        }

        /// <summary>
        /// Run by Dispose, or by the finalizer thread when the provider was not disposed. Under the
        /// same lock as the add and remove methods, every sink still in the list is unadvised by its
        /// cookie, and the connection point is released and both fields cleared, as the last
        /// remove does.
        /// </summary>
        ~IMDMeasurementBookmarkEvents_EventProvider() {
            lock(this) {
                if (m_ConnectionPoint != null) {
                    foreach (IMDMeasurementBookmarkEvents_SinkHelper tempSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
