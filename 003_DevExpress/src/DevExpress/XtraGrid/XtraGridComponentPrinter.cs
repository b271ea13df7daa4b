/*
 * Routes export requests for a printable grid component either through a data-aware spreadsheet
 * exporter or back to the base printer's export. Each public Export overload supplies a cached
 * static delegate that writes the export to a Stream or a file path. It also supplies a fallback
 * lambda that calls the matching base overload. DoExportCore picks the route. When the new export
 * is allowed for the target and options and the component wraps a GridView, it marks the print
 * start, builds options from the view's print settings, picks an exporter by view type and layout
 * mode, runs the delegate and then marks the print end. Otherwise it returns false and the
 * fallback runs.
 */
namespace DevExpress.XtraGrid
{
    using DevExpress.Export;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraExport;
    using DevExpress.XtraExport.Helpers;
    using DevExpress.XtraGrid.Printing;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Printing;
    using DevExpress.XtraPrinting;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.InteropServices;

    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), ComVisible(true)]
    public class XtraGridComponentPrinter : ComponentPrinter
    {
        // Fields
        private static Action2<IExcelExporter, object> streamWithOptionsExportAction;
        /// <summary>
        /// The four delegates are created on the first call of their overload and then shared by
        /// every instance. They differ only in whether the target object is cast to Stream or to
        /// string before calling the exporter.
        /// </summary>
        private static Action2<IExcelExporter, object> fileWithOptionsExportAction;
        private static Action2<IExcelExporter, object> fileExportAction;
        private static Action2<IExcelExporter, object> streamExportAction;

        // Methods
        public XtraGridComponentPrinter(IPrintable component) : base(component)
        {
        }

        public XtraGridComponentPrinter(IPrintable component, PrintingSystemBase printingSystem) : base(component, printingSystem)
        {
        }

        /// <summary>
        /// Returns null when the component is not a ViewPrintWrapper or its View is not a GridView.
        /// InitExporterOptions and GetExporterInstance dereference the result unchecked, so they
        /// rely on DoExportCore having seen a non-null view first.
        /// </summary>
        protected GridView GetView()
        {
            ViewPrintWrapper component = Component as ViewPrintWrapper;
            if (component != null)
            {
                return (component.View as GridView);
            }
            return null;
        }

        public override void Export(ExportTarget target, Stream stream, ExportOptionsBase options)
        {
            ExportTarget target2 = target;
            Stream stream2 = stream;
            ExportOptionsBase options2 = options;
            // The delegate captures nothing, so it can be built once; the fallback lambda captures
            // this and is built on each call.
            if (streamWithOptionsExportAction == null)
            {
                streamWithOptionsExportAction = delegate (IExcelExporter exporter, object fp) {
                    exporter.Export((Stream) fp);
                };
            }
            // If DoExportCore declines, the lambda reaches the base implementation through
            // BaseExport with the same stream and options.
            this.ExportCore(target2, stream2, options2, streamWithOptionsExportAction, delegate (ExportTarget targ, object fp, ExportOptionsBase opt) {
                this.BaseExport(targ, (Stream) fp, opt);
            });
        }

        /// <summary>
        /// Same flow as the stream overload, but the object passed along is the file path string.
        /// </summary>
        public override void Export(ExportTarget target, string filePath, ExportOptionsBase options)
        {
            ExportTarget target2 = target;
            string filePath2 = filePath;
            ExportOptionsBase options2 = options;
            if (fileWithOptionsExportAction == null)
            {
                fileWithOptionsExportAction = delegate (IExcelExporter exporter, object fp) {
                    exporter.Export((string) fp);
                };
            }
            this.ExportCore(target2, filePath2, options2, fileWithOptionsExportAction, delegate (ExportTarget targ, object fp, ExportOptionsBase opt) {
                this.BaseExport(targ, (string) fp, opt);
            });
        }

        /// <summary>
        /// Without options, ExportCore hands DoExportCore null options, so the exporter options
        /// come only from the factory defaults and the view.
        /// </summary>
        public override void Export(ExportTarget target, string filePath)
        {
            ExportTarget target2 = target;
            string filePath2 = filePath;
            if (fileExportAction == null)
            {
                fileExportAction = delegate (IExcelExporter exporter, object fp) {
                    exporter.Export((string) fp);
                };
            }
            this.ExportCore(target2, filePath2, fileExportAction, delegate (ExportTarget targ, object fp) {
                this.BaseExport(targ, (string) fp);
            });
        }

        /// <summary>
        /// Stream counterpart of the previous overload; the fallback reaches base.Export(target,
        /// stream).
        /// </summary>
        public override void Export(ExportTarget target, Stream stream)
        {
            ExportTarget target2 = target;
            Stream stream2 = stream;
            if (streamExportAction == null)
            {
                streamExportAction = delegate (IExcelExporter exporter, object fp) {
                    exporter.Export((Stream) fp);
                };
            }
            this.ExportCore(target2, stream2, streamExportAction, delegate (ExportTarget targ, object fp) {
                this.BaseExport(targ, (Stream) fp);
            });
        }

        /// <summary>
        /// Builds exporter options by merging each caller setting with the matching view print
        /// setting through UpdateDefaultBoolean. It then fills CSV details and the target, and
        /// calls InitDefaults last.
        /// </summary>
        protected virtual IDataAwareExportOptions InitExporterOptions(ExportTarget target, ExportOptionsBase options)
        {
            // base2 is null when the options are not spreadsheet options. In that case hyperlinks
            // are merged with true and the sheet name falls back to the view caption.
            XlExportOptionsBase base2 = options as XlExportOptionsBase;
            // The options go to the factory as IDataAwareExportOptions, which is null for any
            // other options type and for the overloads without options.
            IDataAwareExportOptions exporterOptions = DataAwareExportOptionsFactory.Create(target, options as IDataAwareExportOptions);
            GridView view = this.GetView();
            exporterOptions.AllowCellMerge = DataAwareExportOptionsFactory.UpdateDefaultBoolean(exporterOptions.AllowCellMerge, view.OptionsView.AllowCellMerge);
            exporterOptions.ShowTotalSummaries = DataAwareExportOptionsFactory.UpdateDefaultBoolean(exporterOptions.ShowTotalSummaries, view.OptionsPrint.PrintFooter);
            exporterOptions.ShowGroupSummaries = DataAwareExportOptionsFactory.UpdateDefaultBoolean(exporterOptions.ShowGroupSummaries, view.OptionsPrint.PrintGroupFooter);
            exporterOptions.ShowColumnHeaders = DataAwareExportOptionsFactory.UpdateDefaultBoolean(exporterOptions.ShowColumnHeaders, view.OptionsPrint.PrintHeader);
            exporterOptions.ShowBandHeaders = DataAwareExportOptionsFactory.UpdateDefaultBoolean(exporterOptions.ShowBandHeaders, this.TryGetPrintBandHeader(view));
            exporterOptions.AllowHorzLines = DataAwareExportOptionsFactory.UpdateDefaultBoolean(exporterOptions.AllowHorzLines, view.OptionsPrint.PrintHorzLines);
            exporterOptions.AllowVertLines = DataAwareExportOptionsFactory.UpdateDefaultBoolean(exporterOptions.AllowVertLines, view.OptionsPrint.PrintVertLines);
            // Always overwritten from the control, whatever the caller set.
            exporterOptions.RightToLeftDocument = view.GridControl.IsRightToLeft ? DefaultBoolean.True : DefaultBoolean.False;
            // The group state changes only when the view expands all groups and the caller left it
            // Default. For example, if ExpandAllGroups is true, the state is Default and the
            // compatibility mode is Latest, the result is ExpandAll; under any other mode it stays
            // Default. An explicit caller value such as ExpandAll is kept.
            exporterOptions.GroupState = (view.OptionsPrint.ExpandAllGroups && (exporterOptions.GroupState == GroupState.Default)) ? ((WindowsFormsSettings.DefaultSettingsCompatibilityMode != SettingsCompatibilityMode.Latest) ? GroupState.Default : GroupState.ExpandAll) : exporterOptions.GroupState;
            exporterOptions.AllowHyperLinks = DataAwareExportOptionsFactory.UpdateDefaultBoolean(exporterOptions.AllowHyperLinks, (base2 != null) ? base2.ExportHyperlinks : true);
            exporterOptions.SheetName = (base2 != null) ? base2.SheetName : view.ViewCaption;
            // Encoding and separator are copied only for a Csv target whose options are
            // CsvExportOptions; otherwise the defaults from the factory remain.
            if (target == ExportTarget.Csv)
            {
                CsvExportOptions options3 = options as CsvExportOptions;
                if (options3 != null)
                {
                    exporterOptions.CSVEncoding = options3.Encoding;
                    exporterOptions.CSVSeparator = options3.Separator;
                }
            }
            // The target is set before InitDefaults, which runs after every other field is filled.
            exporterOptions.ExportTarget = target;
            exporterOptions.InitDefaults();
            return exporterOptions;
        }

        /// <summary>
        /// Gives false for views whose OptionsPrint is not BandedGridOptionsPrint, so plain grid
        /// views never ask for band headers.
        /// </summary>
        private bool TryGetPrintBandHeader(GridView view)
        {
            BandedGridOptionsPrint print = view.OptionsPrint as BandedGridOptionsPrint;
            return ((print != null) && print.PrintBandHeader);
        }

        /// <summary>
        /// Overload for calls without options: it passes null options and falls back to the
        /// two-argument base export.
        /// </summary>
        private void ExportCore(ExportTarget target, object filePath, Action2<IExcelExporter, object> action, Action2<ExportTarget, object> baseAction)
        {
            if (!this.DoExportCore(target, filePath, null, action))
            {
                baseAction(target, filePath);
            }
        }

        /// <summary>
        /// Overload for calls with options, passed through to both the new exporter path and the
        /// fallback.
        /// </summary>
        private void ExportCore(ExportTarget target, object filePath, ExportOptionsBase options, Action2<IExcelExporter, object> action, Action3<ExportTarget, object, ExportOptionsBase> baseAction)
        {
            if (!this.DoExportCore(target, filePath, options, action))
            {
                baseAction(target, filePath, options);
            }
        }

        /// <summary>
        /// Returns true when it handled the export and false when the caller should use the base
        /// export. A false result happens when the new export is not allowed for these options and
        /// target, or when there is no GridView.
        /// </summary>
        protected virtual bool DoExportCore(ExportTarget target, object filePath, ExportOptionsBase options, Action2<IExcelExporter, object> action)
        {
            if (ExportUtils.AllowNewExcelExportEx(options as IDataAwareExportOptions, target) && (this.GetView() != null))
            {
                IDataAwareExportOptions exporterOptions = null;
                try
                {
                    // The view is told an export is starting before options are built and the
                    // exporter is created.
                    this.GetView().OnPrintStart(this.Component as ViewPrintWrapper, PrintingSystemActivity.Exporting);
                    exporterOptions = this.InitExporterOptions(target, options);
                    exporterOptions.ExportProgress += new ExportProgressCallback(this.OnExportProgress);
                    IExcelExporter exporter = this.GetExporterInstance(target, exporterOptions);
                    action(exporter, filePath);
                }
                finally
                {
                    // Runs even when building options or exporting throws, so the view always
                    // leaves print mode; the progress handler added above is removed here as well.
                    this.GetView().OnPrintEnd(false);
                    exporterOptions.ExportProgress -= new ExportProgressCallback(this.OnExportProgress);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Banded exporters are chosen only when LayoutMode is Default and BandedLayoutMode is not
        /// LinearColumns. AdvBandedGridView is tested before BandedGridView, so a view matching
        /// both gets the advanced exporter. Every other case goes to GetGridViewExporterInstance.
        /// </summary>
        protected virtual IExcelExporter GetExporterInstance(ExportTarget target, IDataAwareExportOptions exporterOptions)
        {
            GridView view = this.GetView();
            if ((exporterOptions.LayoutMode == LayoutMode.Default) && (exporterOptions.BandedLayoutMode != BandedLayoutMode.LinearColumns))
            {
                if (view is AdvBandedGridView)
                {
                    return new AdvBandedGridViewExcelExporter<BandedGridColumnImplementer, DataRowImplementer>(new AdvBandedGridViewImplementer<BandedGridColumnImplementer, DataRowImplementer>((AdvBandedGridView) view, target), exporterOptions);
                }
                if (view is BandedGridView)
                {
                    return new BandedGridViewExcelExporter<BandedGridColumnImplementer, DataRowImplementer>(new BandedGridViewImplementer<BandedGridColumnImplementer, DataRowImplementer>((BandedGridView) view, target), exporterOptions);
                }
                return this.GetGridViewExporterInstance(target, exporterOptions, view);
            }
            return this.GetGridViewExporterInstance(target, exporterOptions, view);
        }

        /// <summary>
        /// LayoutMode.Table gives the table exporter; any other mode, Default included, gives the
        /// regular grid view exporter. Both wrap the same implementer built from the view and
        /// target.
        /// </summary>
        protected virtual IExcelExporter GetGridViewExporterInstance(ExportTarget target, IDataAwareExportOptions exporterOptions, GridView view)
        {
            GridViewImplementer<ColumnImplementer, DataRowImplementer> viewImplementer = new GridViewImplementer<ColumnImplementer, DataRowImplementer>(view, target);
            if (exporterOptions.LayoutMode == LayoutMode.Table)
            {
                return new TableGridViewExcelExporter<ColumnImplementer, DataRowImplementer>(viewImplementer, exporterOptions);
            }
            return new GridViewExcelExporter<ColumnImplementer, DataRowImplementer>(viewImplementer, exporterOptions);
        }

        /// <summary>
        /// Forwards exporter progress to the view, with a flag that is true for negative
        /// percentages. For example, -1 is passed as (-1, true) and 50 as (50, false). Does nothing
        /// if the component no longer yields a GridView.
        /// </summary>
        private void OnExportProgress(ProgressChangedEventArgs ea)
        {
            GridView view = this.GetView();
            if (view != null)
            {
                view.OnPrintExportProgress(ea.ProgressPercentage, ea.ProgressPercentage < 0);
            }
        }

        /// <summary>
        /// The four BaseExport methods forward to the matching base overload and serve as the
        /// fallbacks passed to ExportCore.
        /// </summary>
        private void BaseExport(ExportTarget target, Stream stream, ExportOptionsBase options)
        {
            base.Export(target, stream, options);
        }

        private void BaseExport(ExportTarget target, string filePath, ExportOptionsBase options)
        {
            base.Export(target, filePath, options);
        }

        private void BaseExport(ExportTarget target, string filePath)
        {
            base.Export(target, filePath);
        }

        private void BaseExport(ExportTarget target, Stream stream)
        {
            base.Export(target, stream);
        }
    }
}
