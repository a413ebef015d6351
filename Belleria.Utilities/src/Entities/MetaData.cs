/*
 * Wraps a Hashtable of document info keyed by fixed names such as Author and Title. Each property
 * reads or adds its own key, and IPdfFile.GetMetadata returns one of these objects.
 */
using System;
using System.Collections;

namespace Belleria.Utilities.Entities
{
    public class MetaData
    {
        Hashtable info = new Hashtable();

        /// <summary>
        /// Replacing Info swaps the whole table that every property reads and writes.
        /// </summary>
        public Hashtable Info
        {
            get { return info; }
            set { info = value; }
        }

        /// <summary>
        /// Getters return null for an absent key. Setters use Hashtable.Add, so setting a key
        /// already in Info throws ArgumentException.
        /// </summary>
        public String Author {
            get { return (string)Info["Author"]; }
            set { Info.Add("Author", value); }
        }

        public String Title
        {
            get { return (string)Info["Title"]; }
            set { Info.Add("Title", value); }
        }

        public String Subject
        {
            get { return (string)Info["Subject"]; }
            set { Info.Add("Subject", value); }
        }

        public String Keywords
        {
            get { return (string)Info["Keywords"]; }
            set { Info.Add("Keywords", value); }
        }

        public String Creator
        {
            get { return (string)Info["Creator"]; }
            set { Info.Add("Creator", value); }
        }

        public String Producer
        {
            get { return (string)Info["Producer"]; }
            set { Info.Add("Producer", value); }
        }
    }
}
