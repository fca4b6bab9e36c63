/*
 * Holds a named setup made of a collection of tasks, an image and a type. The name shown to users
 * is looked up by localisation each time it is read. ToString lists the task names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Galdevia.IPOffice.Localise;
using System.Drawing;

namespace Galdevia.IPOffice.Manager
{
    public class Setup
    {        
        private string _name;
        private ICollection<Task> _tasks;
        private Image _image;
        private Type _type;

        public string Name 
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Nothing is cached: each read passes the current _name to LocalisedString.GetString, so a
        /// new Name shows on the next read.
        /// </summary>
        public string TranslatedName //display name
        {
            get
            {
                return LocalisedString.GetString(_name);
            }
        }

        public ICollection<Task> Tasks
        {
            get
            {
                return this._tasks;
            }
            set
            {
                _tasks = value;
            }
        }

        public Image Image
        {
            get
            {
                return this._image;
            }
            set
            {
                _image = value;
            }
        }

        public Type Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public Setup(string name, ICollection<Task> tasks, Image image, Type type)
        {
            _name = name;
            _tasks = tasks;
            _image = image;
            _type = type;
        }

        /// <summary>
        /// Leaves every field null; ToString copes with null tasks, but the other members just
        /// return or pass on the nulls.
        /// </summary>
        public Setup() { }

        public override string ToString()
        {
            // Each task name is followed by a comma, so a setup "X" with tasks A and B gives
            // "Setup :X Tasks:A,B,". Null or empty tasks leave the text ending at "Tasks:".
            string result = "Setup :" + _name + " Tasks:";
            if (_tasks != null)
            {
                foreach (Task task in _tasks)
                {
                    result += task.Name + ",";
                }
            }
            return result;
        }
    }
}
