using System;
using System.Collections;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The error pane: lists the validation errors of the configuration; activating one shows its
    /// record and field in the main view. Fatal errors count as critical; errors other than
    /// information and warnings count as errors.
    /// </summary>
    public class ErrorListView : ListView
    {
        private readonly ArrayList errors = new ArrayList();
        private readonly ArrayList templateErrors = new ArrayList();
        private MainView mainView;
        private bool showSystem;

        public ErrorListView()
        {
            View = View.Details;
            FullRowSelect = true;
            MultiSelect = false;
            HideSelection = false;
            Columns.Add("Type", 80);
            Columns.Add("Record", 120);
            Columns.Add("Key", 120);
            Columns.Add("Description", 500);
        }

        /// <summary>A copy of the errors listed, so callers may remove errors while going through it.</summary>
        public ArrayList Errors
        {
            get { return new ArrayList(errors); }
        }

        /// <summary>The main view whose DisplayError shows an activated error.</summary>
        public void SetMainView(MainView view)
        {
            mainView = view;
        }

        /// <summary>Lists the system of each error too, for a network of systems.</summary>
        public void SetSystemDataSource()
        {
            if (!showSystem)
            {
                showSystem = true;
                Columns.Insert(0, "System", 120);
                Fill();
            }
        }

        public void AddError(ValidationErrorInfo error)
        {
            if (error != null)
            {
                errors.Add(error);
                Fill();
            }
        }

        public void AddErrors(ArrayList list)
        {
            foreach (ValidationErrorInfo error in list)
            {
                errors.Add(error);
            }
            Fill();
        }

        /// <summary>Replaces the errors of one system with the given list.</summary>
        public void RefreshErrorListForSingleSystem(ArrayList list, ManagedCfgSystem system)
        {
            string key = system == null ? null : system.GetKey();
            RemoveAll(e => e.System == key);
            AddErrors(list);
        }

        public void ClearErrors()
        {
            errors.Clear();
            Fill();
        }

        /// <summary>Removes the errors of a system, record type, key and field; Any and a null field match all.</summary>
        public void RemoveError(string system, ManagedRecord.ManagedRecordType recordType, ValidationErrorType errorType, string key, string field)
        {
            RemoveAll(e => e.System == system && e.RecordType == recordType && Matches(e, errorType, key, field));
        }

        public int CountErrorsForRecordType(ManagedRecord.ManagedRecordType recordType, string key)
        {
            return Find(recordType, ValidationErrorType.Any, key, null).Count;
        }

        public void ClearErrorsForRecordType(ManagedRecord.ManagedRecordType recordType, string key)
        {
            RemoveAll(e => e.RecordType == recordType && Matches(e, ValidationErrorType.Any, key, null));
        }

        public ArrayList GetCriticalErrorsForRecord(ManagedRecord.ManagedRecordType recordType, string key, ValidationErrorType errorType, string field)
        {
            return Find(recordType, errorType, key, field);
        }

        public ArrayList GetErrorsForControl(ManagedRecord.ManagedRecordType recordType, string key, string field)
        {
            return Find(recordType, ValidationErrorType.Any, key, field);
        }

        /// <summary>The selected error, else the first; null when there is none.</summary>
        public ValidationErrorInfo GetFirstError()
        {
            if (SelectedItems.Count > 0)
            {
                return (ValidationErrorInfo)SelectedItems[0].Tag;
            }
            return errors.Count > 0 ? (ValidationErrorInfo)errors[0] : null;
        }

        /// <summary>Keeps the errors of a template record until DisplayErrorsForTemplate.</summary>
        public void AddErrorsForTemplate(ArrayList list)
        {
            templateErrors.AddRange(list);
        }

        public void DisplayErrorsForTemplate()
        {
            errors.Clear();
            AddErrors(templateErrors);
            templateErrors.Clear();
        }

        public int TotalInfoCount()
        {
            return Count(t => t == ValidationErrorType.Information);
        }

        public int TotalWarningCount()
        {
            return Count(t => t == ValidationErrorType.Warning);
        }

        public int TotalCriticalCount()
        {
            return Count(t => t == ValidationErrorType.Fatal);
        }

        public int TotalErrorCount()
        {
            return Count(t => t != ValidationErrorType.Information && t != ValidationErrorType.Warning && t != ValidationErrorType.Fatal);
        }

        protected override void OnItemActivate(EventArgs e)
        {
            base.OnItemActivate(e);
            if (mainView != null && SelectedItems.Count > 0)
            {
                mainView.DisplayError((ValidationErrorInfo)SelectedItems[0].Tag);
            }
        }

        private static bool Matches(ValidationErrorInfo error, ValidationErrorType errorType, string key, string field)
        {
            return (errorType == ValidationErrorType.Any || error.ErrorType == errorType)
                && (key == null || error.Key == key) && (field == null || error.Field == field);
        }

        private ArrayList Find(ManagedRecord.ManagedRecordType recordType, ValidationErrorType errorType, string key, string field)
        {
            ArrayList found = new ArrayList();
            foreach (ValidationErrorInfo error in errors)
            {
                if (error.RecordType == recordType && Matches(error, errorType, key, field))
                {
                    found.Add(error);
                }
            }
            return found;
        }

        private int Count(Predicate<ValidationErrorType> kind)
        {
            int count = 0;
            foreach (ValidationErrorInfo error in errors)
            {
                count += kind(error.ErrorType) ? 1 : 0;
            }
            return count;
        }

        private void RemoveAll(Predicate<ValidationErrorInfo> match)
        {
            for (int i = errors.Count - 1; i >= 0; i--)
            {
                if (match((ValidationErrorInfo)errors[i]))
                {
                    errors.RemoveAt(i);
                }
            }
            Fill();
        }

        private void Fill()
        {
            BeginUpdate();
            Items.Clear();
            foreach (ValidationErrorInfo error in errors)
            {
                ListViewItem item = new ListViewItem(new string[] { error.ErrorType.ToString(), error.RecordType.ToString(), error.Key, error.Error }) { Tag = error };
                if (showSystem)
                {
                    item.SubItems.Insert(0, new ListViewItem.ListViewSubItem(item, error.System));
                }
                Items.Add(item);
            }
            EndUpdate();
        }
    }
}
