/*
 * Holds a report header's title, OKPO code and subject name, set once in the constructor and
 * exposed read-only, plus the local time the header was built.
 */
using System;

namespace PObjects.Reports
{
    class Header
    {
        private string title;
        private string okpo;
        private string nameSubject;
        private DateTime date;

        public string Title
        {
            get
            {
                return this.title;
            }
        }

        public string OKPO
        {
            get { return this.okpo; }
        }

        public string Subject
        {
            get
            {
                return this.nameSubject;
            }
        }

        public string Date
        {
            get
            {
                // Formatted on each read as two-digit day, two-digit month and four-digit year,
                // separated by dots; the time of day is dropped.
                return this.date.ToString("dd.MM.yyyy");
            }
        }


        public Header(string title, string okpo, string nameSubject) 
        {
            this.title = title;
            this.okpo = okpo;
            this.nameSubject = nameSubject;

            // Captured once here, so Date shows when the header was created, not when it is read.
            date = DateTime.Now;
        }

    }
}
