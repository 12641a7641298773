/*
 * A plain ISite that holds the component, container and name it is given through its setters,
 * never reports design mode and offers no services.
 */
using System;
using System.ComponentModel;

namespace Containers
{
    class Site: ISite
    {
        /// <summary>
        /// The three fields start null and stay null until a caller sets them; the class itself
        /// never assigns them.
        /// </summary>
        private IComponent component;
        private IContainer container;
        private string name;

        #region ISite Members

        public virtual IComponent Component
        {
            get { return this.component; }
            set { this.component = value; }
        }

        public virtual IContainer Container
        {
            get { return this.container; }
            set { this.container = value; }
        }

        public virtual bool DesignMode
        {
            get { return false; }
        }

        public virtual string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        #endregion

        #region IServiceProvider Members

        public virtual object GetService(Type serviceType)
        {
            return null;
        }

        #endregion
    }
}
