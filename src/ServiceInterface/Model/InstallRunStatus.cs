/*
 * Data contracts for reporting installation progress. ExecSqlQueue pairs a SQL file path with an
 * InstallDataBase. InstallRunStatus collects an overall flag, error texts, a list of numbered
 * ListMsg steps and a progress fraction. Steps added without an id take the next value of a
 * private counter, which CurrentIndex and Modify(bool) also read, so Modify(bool) updates the most
 * recent auto-numbered step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    [DataContract]
    public class ExecSqlQueue
    {
        [DataMember]
        public string SqlFilePath { get; set; }
        [DataMember]
        public Common.InstallDataBase InstallDataBase { get; set; }
    }


    [DataContract]
    public class InstallRunStatus
    {
        public InstallRunStatus()
        {
            // The overall Status starts true and stays so until a caller sets it false.
            Status = true;
            Items = new List<ListMsg>(20);
            ExceptionMessage = new List<string>();
        }

        [DataMember]
        public string InstallName { get; set; }
        [DataMember]
        public bool Status { get; set; }

        [DataMember]
        public List<string> ExceptionMessage { get; set; }

        /// <summary>
        /// Callers can set TotalCount but not read it; only Progress reads it.
        /// </summary>
        [DataMember]
        public int TotalCount { private get; set; }

        [DataMember]
        public int Completion { get; set; }

        private double _progress;

        [DataMember]
        public double Progress
        {
            get
            {
                if (TotalCount == 0) return 0;

                // The result is rounded to two places: for example, Completion 1 with TotalCount 3
                // gives 0.33. TotalCount 0 returns 0 instead of infinity or NaN.
                return Math.Round((double)this.Completion / this.TotalCount, 2);
            }
            private set { _progress = value; }
        }


        [DataMember]
        public List<ListMsg> Items { get; set; }

        /// <summary>
        /// This overload uses the caller's id and does not advance the counter, so ids can repeat;
        /// when they do, the indexer finds the first match.
        /// </summary>
        public List<ListMsg> Add(int id, string msg, bool status = false)
        {
            Items.Add(new ListMsg() { Id = id, Msg = msg, Status = status });

            return Items;
        }

        private int _index;

        public List<ListMsg> Add(string msg, bool status = false)
        {
            _index++;
            Items.Add(new ListMsg() { Id = _index, Msg = msg, Status = status });

            return Items;
        }
        public int CurrentIndex
        {
            get
            {
                return _index;
            }
        }

        /// <summary>
        /// The indexer returns null for an unknown id, and setting Status on that null throws
        /// NullReferenceException.
        /// </summary>
        public void Modify(int id, bool status)
        {
            this[id].Status = status;
        }

        public void Modify(bool status)
        {
            this[_index].Status = status;
        }

        public ListMsg this[int id]
        {
            get
            {
                return Items.FirstOrDefault(a => a.Id == id);
            }
        }
    }

    [DataContract]
    public class ListMsg
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Msg { get; set; }
        [DataMember]
        public bool Status { get; set; }
    }
}
