using System;
using System.Threading;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Analysis;
using System.Diagnostics;
using OrangeNote.Properties;

namespace OrangeNote.Classes
{
    // this class wraps up the threading needed to let Lucene perform "live" searching:
    // a background worker thread runs the searches and hands the results back through a dispatcher

    public class Search : INotifyPropertyChanged, IDisposable
    {
        // object bits
        private IndexSearcher searcher;
        /// <summary>
        /// Guards refreshPending and the in-progress check, so Refresh and the worker agree on
        /// whether a new thread must be started.
        /// </summary>
        private object syncLock = new object();
        /// <summary>
        /// When true, the worker must turn QueryString into _query before its next search; when
        /// false, Query is used as set.
        /// </summary>
        private bool parse;
        /// <summary>
        /// Set by Refresh and cleared at the start of each worker pass, so any number of refreshes
        /// during a search collapse into one more pass.
        /// </summary>
        private bool refreshPending;
        private bool disposed;

        // properties
        private bool _searchInProgress;
        public bool SearchInProgress
        {
            get { return _searchInProgress; }
            private set
            {
                if (_searchInProgress != value)
                {
                    _searchInProgress = value;
                    this.Changed("SearchInProgress");
                }
            }
        }

        private Query _query;
        public Query Query
        {
            get { return _query; }
            set
            {
                if (_query != value)
                {
                    _query = value;
                    this.Changed("Query");
                }
            }
        }

        private Sort _sort;
        public Sort Sort
        {
            get { return _sort; }
            set
            {
                if (_sort != value)
                {
                    _sort = value;
                    this.Changed("Sort");
                }
            }
        }

        private Filter _filter;
        public Filter Filter
        {
            get { return _filter; }
            set
            {
                if (_filter != value)
                {
                    _filter = value;
                    this.Changed("Filter");
                }
            }
        }

        private string _queryString = "";
        public string QueryString
        {
            get { return _queryString; }
            set
            {
                if (_queryString != value)
                {
                    _queryString = value;
                    this.Changed("QueryString");
                }
            }
        }

        /// <summary>
        /// Notes takes precedence over Hits. With neither set the count is 0.
        /// </summary>
        public int Count
        {
            get
            {
                if (this.Notes != null)
                    return this.Notes.Count;
                else if (this.Hits != null)
                    return this.Hits.Length();
                else return 0;
            }
        }

        private NoteCollection _notes = null;
        public virtual NoteCollection Notes
        {
            get { return _notes; }
            protected set
            {
                if (_notes != value)
                {
                    _notes = value;
                    this.Changed("Notes");
                    // Count is derived from Notes, so its listeners are told as well.
                    this.Changed("Count");
                }
            }
        }

        private Hits _hits = null;
        public Hits Hits
        {
            get { return _hits; }
            private set
            {
                if (_hits != value)
                {
                    _hits = value;
                    this.Changed("Hits");
                    this.Changed("Count");
                }
            }
        }

        private bool _invalid;
        public bool Invalid
        {
            get { return _invalid; }
            set
            {
                if (_invalid != value)
                {
                    _invalid = value;
                    this.Changed("Invalid");
                }
            }
        }

        // constructor
        public Search()
        {
            // Listening to its own event is what makes setting Query or QueryString start a
            // search.
            PropertyChanged += new PropertyChangedEventHandler(this_PropertyChanged);
        }

        // helper function that refreshes results when query or querystring changes
        private void this_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Query":
                    // if someone sets the query, forget their querystring and just do the search
                    parse = false;
                    Refresh();
                    break;

                case "QueryString":
                    // if someone sets the querystring, try to have it parsed
                    Invalid = false;
                    if (this.QueryString.Trim() != "")
                    {
                        parse = true;
                        Refresh();
                    }
                    break;
            }
        }


        #region INotifyPropertyChanged Members

        /// <summary>
        /// The custom accessors are Synchronized, which locks on this instance while handlers are
        /// added or removed.
        /// </summary>
        private event PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.propertyChanged += value; }

            [System.Runtime.CompilerServices.MethodImplAttribute(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.propertyChanged -= value; }
        }

        /// <summary>
        /// Handlers run on whichever thread calls the setter.
        /// </summary>
        protected virtual void Changed(string propertyName)
        {
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        // starts a search
        public virtual void Refresh()
        {
            // disposed? nothing to do
            if (disposed)
                return;

            // only refresh when we have valid search parameters available
            if ((!this.parse && this.Query != null) ||
                (this.parse && !string.IsNullOrEmpty(this.QueryString)))
            {
                // this is thread safe, queue a new search
                lock (syncLock)
                {
                    // Set before the in-progress check, so a running worker sees it on its next
                    // check under the same lock instead of a second thread being started.
                    this.refreshPending = true;

                    // already in progress, don't need to worry
                    // worker thread will pick this up when it's finished
                    if (this._searchInProgress)
                        return;

                    // Claimed under the lock, so a second Refresh before the new worker runs starts
                    // no second thread.
                    this.SearchInProgress = true;
                }

                // fire off the worker thread!
                Thread worker = new Thread(new ThreadStart(BeginSearch));
                worker.Name = "note search";
                worker.Start();
            }
        }

        // worker thread: keeps searching until no refresh is pending
        private void BeginSearch()
        {
            try
            {
                // Kept across passes; only the hits from the last pass are published.
                Hits hits = null;

                while (true)
                {
                    lock (syncLock)
                    {
                        // nothing left to do, publish the results and finish
                        if (this.disposed || !this.refreshPending)
                        {
                            // A searcher fetched after Dispose closed the last one is closed here.
                            if (this.disposed && searcher != null)
                            {
                                searcher.Close();
                                searcher = null;
                                hits = null;
                            }

                            // Cleared under the lock, so the next Refresh starts a new worker; the
                            // change and the hits are raised on the application's dispatcher.
                            this._searchInProgress = false;
                            Dispatcher dispatcher = Application.Current.Dispatcher;
                            dispatcher.BeginInvoke((Action)delegate()
                            {
                                this.Changed("SearchInProgress");
                                this.Hits = hits;
                            });
                            return;
                        }

                        // Cleared before this pass runs, so a Refresh arriving during the search
                        // sets it again and causes another pass.
                        this.refreshPending = false;

                        // flag the search as in progress
                        if (!this._searchInProgress)
                        {
                            Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
                            dispatcher.Invoke((Action)delegate()
                            {
                                this.SearchInProgress = true;
                            });
                        }
                    }

                    if (parse)
                    {
                        // Cleared so later passes reuse the parsed _query unless QueryString is
                        // set again.
                        parse = false;

                        // tag: is turned into a term query rather than going through the query parser
                        string qString = _queryString.Trim();
                        try
                        {
                            if (!string.IsNullOrEmpty(qString))
                            {
                                if (qString.StartsWith("tag:"))
                                {
                                    // extract the subtring part only
                                    string tagString = qString.Substring(4, qString.Length - 4);
                                    // wrap a term query in a boolean query
                                    // that way we can respect our "hide help notes" option as well
                                    BooleanQuery query = new BooleanQuery();
                                    query.Add(new TermQuery(new Term("tag", tagString)), BooleanClause.Occur.MUST);

                                    // if they aren't explicitly searching for help tag, and also
                                    // don't want to show help notes, then exclude the help tag results
                                    if (tagString.ToLower() != "help" && !Settings.Default.ShowHelpNotes)
                                        query.Add(new TermQuery(new Term("tag", "help")), BooleanClause.Occur.MUST_NOT);

                                    _query = query;
                                }
                                else
                                {
                                    // append a wildcard unless the search ends with a quoted phrase
                                    if (!qString.EndsWith("\""))
                                        qString += "*";

                                    // parse using multifieldqueryparser
                                    _query = NoteBase.Instance.Parse(qString);
                                }
                            }
                            else
                            {
                                // With no query, no hits are fetched on this pass.
                                _query = null;
                            }
                        }
                        catch
                        {
                            // On a parse failure no search runs; Invalid is raised on the
                            // application dispatcher for the screen.
                            _query = null;
                            Application.Current.Dispatcher.Invoke((Action)delegate()
                            {
                                this.Invalid = true;
                            });
                        }
                    }

                    // the previous searcher has to be closed before a new one is fetched

                    if (searcher != null)
                    {
                        searcher.Close();
                        searcher = null;
                        // the hits belonged to that searcher
                        hits = null;
                    }

                    // fetch hits
                    Query q = _query;
                    if (q != null)
                        hits = NoteBase.Instance.GetSearchHits(q, this.Filter, this.Sort, out searcher);
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());

                // A failed pass must not leave the search in progress, or no Refresh would start
                // another worker.
                lock (syncLock)
                    this._searchInProgress = false;
                Application.Current.Dispatcher.BeginInvoke((Action)delegate()
                {
                    this.Changed("SearchInProgress");
                });
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Set before taking the lock, so Refresh stops starting threads and the worker leaves
            // at its next check.
            disposed = true;

            lock (syncLock)
            {
                // close the searcher so it doesn't keep the reader lock after dispose
                if (searcher != null)
                {
                    searcher.Close();
                    searcher = null;
                }
            }
        }

        #endregion
    }
}
