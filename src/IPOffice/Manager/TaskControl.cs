/*
 * Base user control for one task page. TaskController builds derived pages by reflection, passing
 * in the task pane and the controller. It then calls Initialize, UpdateSystem, Save, Cancel,
 * OnPageleave and Back on them, and sets CurrentRecord and ViewInfo. Here Initialize,
 * UpdateCaption, UpdateSystem, Save and Cancel throw NotImplementedException, so a derived page
 * that is reached through those calls must override them. OnPageleave and Back do nothing by
 * default. HasErrors lets the controller block saving or leaving while the shared error list holds
 * field or required errors tagged with this page.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using Galdevia.IPOffice.Help;
using System.Collections;
using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
	public class TaskControl : UserControl
	{
		private ITaskController _taskController;
        private TaskPane _parent;
        private CurrentRecordInfo currentRecord;
        private AdminTasksViewInfo viewInfo;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null unless designer code adds
        /// components; Dispose checks for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public ITaskController CurrentTaskController
        {
            get
            {
                return _taskController;
            }
        }

        public virtual CurrentRecordInfo CurrentRecord
        {
            get { return currentRecord; }
            set { currentRecord = value; }
        }

        public virtual AdminTasksViewInfo ViewInfo
        {
            get { return viewInfo; }
            set { viewInfo = value; }  
        }

		/// <summary>
		/// Designer constructor: the pane and controller stay null, so CurrentTaskController
		/// returns null for a page made this way.
		/// </summary>
		public TaskControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        public TaskControl(TaskPane taskPane, ITaskController taskController)
        {
            _parent = taskPane;
            _taskController = taskController;
            
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
        }

        public virtual void Initialize()
        {
            throw new NotImplementedException();
        }

        public virtual void UpdateCaption()
        {
            throw new NotImplementedException();
        }

        public virtual void UpdateSystem(ManagedCfgSystem system)
        {
            throw new NotImplementedException();
        }

        public virtual void Save()
        {
            throw new NotImplementedException();
        }

        public virtual void Cancel()
        {
            throw new NotImplementedException();
        }

        public virtual void OnPageleave()
        {
        }

        public virtual HelpContextEnum HelpContext
        {
            get { return HelpContextEnum.Home; }
        }

        public virtual void Back()
        {
        }

        /// <summary>
        /// Returns true only for an error whose Tag is this very control and whose type is Field or
        /// Required. Errors of other types, errors tagged with other pages, and a null list all
        /// give false. The list is cast to ArrayList, so any other collection type throws
        /// InvalidCastException.
        /// </summary>
        public bool HasErrors()
        {
            ICollection _errors = (ArrayList)MainForm.Instance.StandardView.UserPane.GetAdminTasksErrors();
            if (_errors != null)
            {
                if (_errors.Count > 0)
                {
                    foreach (ValidationErrorInfo errorInfo in _errors)
                    {
                        if (errorInfo.Tag == this)
                        {
                            if ((errorInfo.ErrorType == ValidationErrorType.Field) || (errorInfo.ErrorType == ValidationErrorType.Required))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only explicit disposal releases the components container; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // TaskControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TaskControl";
            this.Size = new System.Drawing.Size(800, 523);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
