using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Threading;
using OrangeNote.Extensions;
using OrangeNote.Classes;

namespace OrangeNote.Synchronization
{
    /// <summary>
    /// Starts one sync per registered provider, gated on the licence check.
    /// </summary>
    public class SyncHelper : INotifyPropertyChanged
    {
        public static SyncHelper Instance = new SyncHelper();

        private List<SyncProvider> providers;
        private bool _synchronizing;
        /// <summary>
        /// The provider syncs under way; Synchronizing is true while there are any.
        /// </summary>
        private int running;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void Changed(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool Synchronizing
        {
            get
            {
                return _synchronizing;
            }
            set
            {
                if (_synchronizing != value)
                {
                    _synchronizing = value;
                    Changed("Synchronizing");
                }
            }
        }

        public SyncHelper()
        {
            providers = new List<SyncProvider>();
        }

        /// <summary>
        /// Registers a provider. A provider reads the dispatcher, so it is made on the UI thread.
        /// </summary>
        public void AddProvider(SyncProvider provider)
        {
            providers.Add(provider);
        }

        /// <summary>
        /// If syncUp is true, then we are capable of initiating a sync of this client.
        /// If false then we are not able to so this call will be async (on a separate thread)
        /// and will return immediately.
        /// If a pull sync is required on a separate thread then a call to SyncRequired()
        /// should be invoked before the next synch so that the expaned sync period can be used.
        /// </summary>
        /// <param name="syncUp"></param>
        public void Synchronize(bool syncUp)
        {
            // this provides a debug hook. if the LicenseKey does not verify then we don't
            // synchronize.
            if (!LicenseKey.Instance.Verified)
                return;

            // A pull runs each provider on its own thread, in parallel, and this method returns
            // without waiting for any of them; a push (syncUp) runs them one by one on the calling
            // thread. With no providers nothing happens.
            foreach (SyncProvider provider in providers)
            {
                // The provider is passed as the start argument rather than captured, so each
                // thread gets its own loop item whatever the capture rules are.
                ParameterizedThreadStart run = delegate(object provider_in)
                {
                    try
                    {
                        ((SyncProvider)provider_in).Synchronize(syncUp);
                    }
                    catch (System.Exception e)
                    {
                        // An unreachable service must not end the program from this thread.
                        System.Diagnostics.Trace.WriteLine("Synchronization failed: " + e.Message);
                    }
                    finally
                    {
                        Synchronizing = Interlocked.Decrement(ref running) > 0;
                    }
                };
                Interlocked.Increment(ref running);
                Synchronizing = true;
                if (syncUp)
                {
                    run(provider);
                    continue;
                }
                Thread t = new Thread(run);
                t.IsBackground = false; // make it not background so we can wait for our temp providers to be deleted

                t.Start(provider);
            }
        }

        /// <summary>
        /// Resets every provider first so the sync starts afresh. It is still skipped entirely when
        /// the licence does not verify.
        /// </summary>
        public void ForceSync()
        {
            foreach (SyncProvider provider in providers)
            {
                provider.Reset();
            }

            Synchronize(true);
        }

        /// <summary>
        /// Refresh works in bursts on the server periodically retrieving a large
        /// number of records (up to 500). As a result we can sometimes detect that
        /// more refreshes will be required by the server indicating that MoreToRefresh
        /// should be set to true. When that is the case then we always want to quickly
        /// retrieve more records so that we can catch up. Without this the provider will
        /// be refreshing at offline rates and so new data may not come through in the
        /// same reliable manner.
        /// </summary>
        public void SyncRequired()
        {
            foreach (SyncProvider provider in providers)
            {
                provider.SyncRequired = true;
            }
        }        

        /// <summary>
        /// Removes top-level files and folders in App.TempPath whose names start with Sync, folders
        /// recursively. A file still held open makes File.Delete throw, which stops the rest of the
        /// cleanup.
        /// </summary>
        public void CleanUp()
        {
            foreach (string file in Directory.GetFiles(App.TempPath, "Sync*", SearchOption.TopDirectoryOnly))
            {
                File.Delete(file);
            }

            foreach (string dir in Directory.GetDirectories(App.TempPath, "Sync*", SearchOption.TopDirectoryOnly))
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
