/*
 * Defines a chart series view that fills the band between two values of each point on a radar
 * diagram, plus a polar variant that reuses all of it on a polar diagram. The base view's single
 * marker, border and marker visibility are hidden and return null or Default. Separate marker,
 * border and three-state visibility settings for each of the two values take their place.
 * Serialization goes through XtraShouldSerialize to small per-property checks, while Assign and
 * Equals copy and compare both marker and border pairs through IRangeAreaSeriesView. Layout maps
 * both values of a point to screen positions and builds a marker polygon for a value only when the
 * draw options mark it visible.
 */
namespace DevExpress.XtraCharts {
    using System;
    using DevExpress.Utils;
    using DevExpress.Utils.Serializing;
    using System.ComponentModel.Design.Serialization;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web.UI;
    using DevExpress.Charts.Native;
    using DevExpress.XtraCharts.Native;
    using DevExpress.Data;
    using System.Runtime.InteropServices;
    using DevExpress.XtraCharts.Localization;
    using DevExpress.XtraCharts.Designer.Native;
    using DevExpress.XtraCharts.Printing;
    using DevExpress.XtraCharts.Services;
	#region RadarRangeAreaSeriesView
	[
	DesignerSerializer("DevExpress.XtraCharts.Design.ChartItemSerializer,DevExpress.XtraCharts.v17.1.Extensions", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design"),
	TypeConverter(typeof(DevExpress.XtraCharts.Design.RadarRangeAreaSeriesViewTypeConverter)),
	DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnRadarRangeArea", "RadarRangeAreaSeriesView"),
	ComVisible(true)
	]
	public class RadarRangeAreaSeriesView : RadarAreaSeriesView, IRangeAreaSeriesView {
		/// <summary>
		/// Size given to both Marker instances in the constructor.
		/// </summary>
		const int DefaultMarkerSize = 10;
		const DefaultBoolean DefaultMarker1Visibility = DefaultBoolean.Default;
		const DefaultBoolean DefaultMarker2Visibility = DefaultBoolean.Default;
		/// <summary>
		/// Each point carries two values; this sets both PointDimension and the length of
		/// SupportedValueLevels.
		/// </summary>
		const int ValueCount = 2;
		DefaultBoolean marker1Visibility = DefaultMarker1Visibility;
		DefaultBoolean marker2Visibility = DefaultMarker2Visibility;
		Marker marker1;
		Marker marker2;
		CustomBorder border1;
		CustomBorder border2;
		/// <summary>
		/// Returning null keeps base code from using a single marker or border, since this view
		/// works with the Marker1/Marker2 and Border1/Border2 pairs instead.
		/// </summary>
		protected override Marker ActualMarkerOptions { get { return null; } }
		protected override CustomBorder ActualBorder { get { return null; } }
		protected override Type PointInterfaceType { get { return typeof(IRangePoint); } }
		/// <summary>
		/// Default counts as hidden for one marker on its own, so only an explicit True shows it:
		/// Default gives false, True gives true, False gives false.
		/// </summary>
		internal bool ActualMarker1Visible { get { return Marker1Visibility == DefaultBoolean.Default ? false :
				Marker1Visibility == DefaultBoolean.True; } }
		internal bool ActualMarker2Visible { get { return Marker2Visibility == DefaultBoolean.Default ? false :
				Marker2Visibility == DefaultBoolean.True; } }
		protected internal override int PointDimension { get { return ValueCount; } }
		/// <summary>
		/// A new array is built on each read, ordered Value_1 then Value_2 so the index matches the
		/// value number.
		/// </summary>
		protected internal override ValueLevel[] SupportedValueLevels { 
			get {
				ValueLevel[] result = new ValueLevel[ValueCount];
				result[0] = ValueLevel.Value_1;
				result[1] = ValueLevel.Value_2;
				return result;
			}
		}
		protected internal override string StringId { get { return ChartLocalizer.GetString(ChartStringId.SvnRadarRangeArea); } }
		protected internal override string DefaultPointToolTipPattern {
			get {
				// Produces "{A<argument format>} : {V1<format>} : {V2<format>}", with both values
				// using the format chosen for the series' value scale type.
				return "{A" + GetDefaultArgumentFormat() + "}" + " : {V1" + GetDefaultFormat(Series.ValueScaleType) + "} : {V2" + GetDefaultFormat(Series.ValueScaleType) + "}";
			} 
		}
		/// <summary>
		/// Differs from ActualMarker1Visible: when both settings are Default, the result depends on
		/// the host, true inside an XRControl or WebControl container and false otherwise,
		/// including when there is no chart or container. If either setting is not Default, the
		/// result is true only if at least one is True, so Marker1 True with Marker2 False gives
		/// true.
		/// </summary>
		protected internal override bool ActualMarkerVisible {
			get {
				if ((Marker1Visibility == DefaultBoolean.Default) &&
					(Marker2Visibility == DefaultBoolean.Default)) {
					if (Chart != null && Chart.Container != null &&
						(Chart.Container.ControlType == ChartContainerType.XRControl ||
						Chart.Container.ControlType == ChartContainerType.WebControl))
						return true;
					return false;
				}
				return Marker1Visibility == DefaultBoolean.True || Marker2Visibility == DefaultBoolean.True;
			}
		}
		[
		XtraSerializableProperty(XtraSerializationVisibility.Content),
		DevExpressXtraChartsLocalizedDescription("RadarRangeAreaSeriesViewMarker1"),
		DXDisplayName(typeof(XtraChartsResFinder), "PropertyNamesRes", "DevExpress.XtraCharts.RadarRangeAreaSeriesView.Marker1"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.InnerProperty)
		]
		public Marker Marker1 { get { return this.marker1; } }
		[
		XtraSerializableProperty(XtraSerializationVisibility.Content),
		DevExpressXtraChartsLocalizedDescription("RadarRangeAreaSeriesViewMarker2"),
		DXDisplayName(typeof(XtraChartsResFinder), "PropertyNamesRes", "DevExpress.XtraCharts.RadarRangeAreaSeriesView.Marker2"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.InnerProperty)
		]
		public Marker Marker2 { get { return this.marker2; } }
		/// <summary>
		/// Stays on the public surface but hidden from the designer and serializer, and always
		/// null; use Marker1 and Marker2.
		/// </summary>
		[
		Browsable(false),
		XtraSerializableProperty(XtraSerializationVisibility.Hidden),
		NonTestableProperty,
		EditorBrowsable(EditorBrowsableState.Never),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public Marker MarkerOptions { get { return null; } }
		[
		XtraSerializableProperty(XtraSerializationVisibility.Content),
		DevExpressXtraChartsLocalizedDescription("RadarRangeAreaSeriesViewBorder1"),
		DXDisplayName(typeof(XtraChartsResFinder), "PropertyNamesRes", "DevExpress.XtraCharts.RadarRangeAreaSeriesView.Border1"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.InnerProperty),
		XtraChartsLocalizableCategory(XtraChartsCategory.Appearance)
		]
		public CustomBorder Border1 { get { return this.border1; } }
		[
		XtraSerializableProperty(XtraSerializationVisibility.Content),
		DevExpressXtraChartsLocalizedDescription("RadarRangeAreaSeriesViewBorder2"),
		DXDisplayName(typeof(XtraChartsResFinder), "PropertyNamesRes", "DevExpress.XtraCharts.RadarRangeAreaSeriesView.Border2"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.InnerProperty),
		XtraChartsLocalizableCategory(XtraChartsCategory.Appearance)
		]
		public CustomBorder Border2 { get { return this.border2; } }
		/// <summary>
		/// Always null and hidden; the two edge borders are Border1 and Border2.
		/// </summary>
		[
		Browsable(false),
		NonTestableProperty,
		EditorBrowsable(EditorBrowsableState.Never),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		XtraSerializableProperty(XtraSerializationVisibility.Hidden)
		]
		public CustomBorder Border { get { return null; } }
		[
		XtraSerializableProperty,
		DevExpressXtraChartsLocalizedDescription("RadarRangeAreaSeriesViewMarker1Visibility"),
		DXDisplayName(typeof(XtraChartsResFinder), "PropertyNamesRes", "DevExpress.XtraCharts.RadarRangeAreaSeriesView.Marker1Visibility"),
		XtraChartsLocalizableCategory(XtraChartsCategory.Appearance),
		RefreshProperties(RefreshProperties.All)
		]
		public DefaultBoolean Marker1Visibility {
			get { return marker1Visibility; }
			// Setting the same value returns early with no notifications; otherwise the assignment
			// sits between RaiseControlChanging and RaiseControlChanged so listeners are told
			// before and after the change.
			set {
				if(value == marker1Visibility)
					return;
				RaiseControlChanging();
				marker1Visibility = value;
				RaiseControlChanged();
			}
		}
		[
		XtraSerializableProperty,
		DevExpressXtraChartsLocalizedDescription("RadarRangeAreaSeriesViewMarker2Visibility"),
		DXDisplayName(typeof(XtraChartsResFinder), "PropertyNamesRes", "DevExpress.XtraCharts.RadarRangeAreaSeriesView.Marker2Visibility"),
		XtraChartsLocalizableCategory(XtraChartsCategory.Appearance),
		RefreshProperties(RefreshProperties.All)
		]
		public DefaultBoolean Marker2Visibility {
			get { return marker2Visibility; }
			// Same pattern as Marker1Visibility: no-op on an equal value, change notifications
			// around the store.
			set {
				if(value == marker2Visibility)
					return;
				RaiseControlChanging();
				marker2Visibility = value;
				RaiseControlChanged();
			}
		}
		/// <summary>
		/// Read-only and always Default; per-value visibility lives in Marker1Visibility and
		/// Marker2Visibility.
		/// </summary>
		[
		Browsable(false),
		NonTestableProperty,
		XtraSerializableProperty(XtraSerializationVisibility.Hidden),
		EditorBrowsable(EditorBrowsableState.Never),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public DefaultBoolean MarkerVisibility { get { return DefaultBoolean.Default; } }
		/// <summary>
		/// Both markers and both borders get this view as their owner and are created once here;
		/// the property getters return these same instances.
		/// </summary>
		public RadarRangeAreaSeriesView() {
			this.marker1 = new Marker(this, DefaultMarkerSize);
			this.marker2 = new Marker(this, DefaultMarkerSize);
			this.border1 = new CustomBorder(this, true, Color.Empty);
			this.border2 = new CustomBorder(this, true, Color.Empty);
		}
		bool IRangeAreaSeriesView.ActualMarker1Visible { get { return ActualMarker1Visible; } }
		bool IRangeAreaSeriesView.ActualMarker2Visible { get { return ActualMarker2Visible; } }
		/// <summary>
		/// The cast holds because CreatePainter returns a RangeAreaSeriesViewPainter; an override
		/// returning another painter type would make it throw InvalidCastException.
		/// </summary>
		RangeAreaSeriesViewPainter IRangeAreaSeriesView.Painter { get { return (RangeAreaSeriesViewPainter)Painter; } }
		/// <summary>
		/// Dispatch is by exact property-name string, so renaming a property without updating its
		/// case here sends it to the base check instead.
		/// </summary>
		protected override bool XtraShouldSerialize(string propertyName) {
			switch(propertyName) {
				case "Marker1":
					return ShouldSerializeMarker1();
				case "Marker2":
					return ShouldSerializeMarker2();
				case "Border1":
					return ShouldSerializeBorder1();
				case "Border2":
					return ShouldSerializeBorder2();
				case "Marker1Visibility":
					return ShouldSerializeMarker1Visibility();
				case "Marker2Visibility":
					return ShouldSerializeMarker2Visibility();
				default:
					return base.XtraShouldSerialize(propertyName);
			}
		}
		bool ShouldSerializeMarker1() { return Marker1.ShouldSerialize(); }
		bool ShouldSerializeMarker2() { return Marker2.ShouldSerialize(); }
		bool ShouldSerializeBorder1() { return Border1.ShouldSerialize(); }
		bool ShouldSerializeBorder2() { return Border2.ShouldSerialize(); }
		/// <summary>
		/// Default is the field's initial value, so only non-Default settings are persisted; the
		/// Reset methods restore Default through the setter, which raises change notifications.
		/// </summary>
		bool ShouldSerializeMarker1Visibility() { return marker1Visibility != DefaultBoolean.Default; }
		void ResetMarker1Visibility() { Marker1Visibility = DefaultBoolean.Default; }
		bool ShouldSerializeMarker2Visibility() { return marker2Visibility != DefaultBoolean.Default; }
		void ResetMarker2Visibility() { Marker2Visibility = DefaultBoolean.Default; }
		/// <summary>
		/// The view is worth serializing if the base or any one of the six per-property checks
		/// finds a non-default value.
		/// </summary>
		protected internal override bool ShouldSerialize() {
			return base.ShouldSerialize() || ShouldSerializeMarker1() || ShouldSerializeMarker2() ||
				ShouldSerializeBorder1() || ShouldSerializeBorder2() || ShouldSerializeMarker1Visibility() ||
				ShouldSerializeMarker2Visibility();
		}
		protected override SeriesContainer CreateContainer() { return new RangeSeriesContainer(this); }
		protected override ChartElement CreateObjectForClone() { return new RadarRangeAreaSeriesView(); }
		protected override PointSeriesViewPainter CreatePainter() { return new RangeAreaSeriesViewPainter(this); }
		protected override DrawOptions CreateSeriesDrawOptionsInternal() { return new RangeAreaDrawOptions(this); }
		protected override GeometryStripCreator CreateStripCreator() { return new RadarRangeAreaGeometryStripCreator(true); }
		/// <summary>
		/// Annotations anchor at the midpoint of the range, e.g. Value1 10 and Value2 30 give 20,
		/// at the point's argument.
		/// </summary>
		protected override DiagramPoint CalculateAnnotationAnchorPoint(RadarDiagramMapping diagramMapping, RefinedPointData pointData) {
			IRangePoint rangePoint = pointData.RefinedPoint;
            double refValue = (rangePoint.Value1 + rangePoint.Value2) / 2.0;
			return diagramMapping.GetScreenPoint(rangePoint.Argument, refValue);
		}
		/// <summary>
		/// Both values map to screen points at the same argument. The cast expects the
		/// RangeAreaDrawOptions produced by CreateSeriesDrawOptionsInternal.
		/// </summary>
		protected internal override SeriesPointLayout CalculateSeriesPointLayout(RadarDiagramMapping diagramMapping, RefinedPointData pointData) {
			IRangePoint rangePoint = pointData.RefinedPoint;
			DiagramPoint point1 = diagramMapping.GetScreenPoint(rangePoint.Argument, rangePoint.Value1);
			DiagramPoint point2 = diagramMapping.GetScreenPoint(rangePoint.Argument, rangePoint.Value2);
			RangeAreaDrawOptions drawOptions = (RangeAreaDrawOptions)pointData.DrawOptions;
			// Marker polygons are centred on rounded pixel coordinates, e.g. (12.6, 7.4) becomes
			// (13, 7); a hidden marker gets null instead of a polygon.
			IPolygon markerPolygon1 = drawOptions.Marker1Visible ? drawOptions.Marker1.CalculatePolygon(new GRealPoint2D(Math.Round(point1.X), Math.Round(point1.Y)), false) :
				null;
			IPolygon markerPolygon2 = drawOptions.Marker2Visible ? drawOptions.Marker2.CalculatePolygon(new GRealPoint2D(Math.Round(point2.X), Math.Round(point2.Y)), false) :
				null;
			// The layout receives the Value2 point and polygon before the Value1 pair.
			return new RangeAreaSeriesPointLayout(pointData, point2, markerPolygon2, point1, markerPolygon1);
		}
		protected internal override ToolTipPointDataToStringConverter CreateToolTipValueToStringConverter() { return new ToolTipRangeValueToStringConverter(Series); }
		protected internal override string[] GetAvailablePointPatternPlaceholders() {
			// A DateTime value scale gets the date-time range placeholder set; every other scale
			// type gets the plain range set.
			return Series.ValueScaleType == ScaleType.DateTime ?
				ToolTipPatternUtils.DateTimeRangeViewPointPatterns : ToolTipPatternUtils.RangeViewPointPatterns;
		}
		protected internal override PointOptions CreatePointOptions() { return new RangeAreaPointOptions(); }
		protected internal override SeriesLabelBase CreateSeriesLabel() { return new RadarRangeAreaSeriesLabel(); }
		/// <summary>
		/// With both a series and a label present, the label's actual pattern is passed to
		/// ReplacePlaceholder with "V", "V1" and "V2" so the legend is built from range
		/// placeholders; otherwise the base conversion is used.
		/// </summary>
		internal override string LabelPatternToLegendPattern() {
			if (SeriesBase != null && Label != null)
				return PatternUtils.ReplacePlaceholder(Label.ActualTextPattern, "V", "V1", "V2");
			return base.LabelPatternToLegendPattern();
		}
		public override string GetValueCaption(int index) {
			// Indexes of PointDimension (2) or more throw; index 0 yields the localized
			// value-member caption followed by " 1".
			if (index >= this.PointDimension) throw new IndexOutOfRangeException();
			return ChartLocalizer.GetString(ChartStringId.ValueMember) + " " + (index + 1).ToString();
		}
		/// <summary>
		/// The hash comes from the base alone; Equals only adds conditions on top of base.Equals,
		/// so views equal here are also base-equal.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public override bool Equals(object obj) {
			if (!base.Equals(obj))
				return false;
			// The cast relies on base.Equals having already rejected objects of an incompatible
			// kind.
			IRangeAreaSeriesView view = (IRangeAreaSeriesView)obj;
			return marker2.Equals(view.Marker2) && marker1.Equals(view.Marker1) && border1.Equals(view.Border1) && border2.Equals(view.Border2);
		}
		/// <summary>
		/// The base state is copied first. Marker and border contents are then copied from any
		/// IRangeAreaSeriesView, and the visibility settings only from a RadarRangeAreaSeriesView
		/// or subclass.
		/// </summary>
		public override void Assign(ChartElement obj) {
			base.Assign(obj);
			IRangeAreaSeriesView view = obj as IRangeAreaSeriesView;
			if (view == null)
				return;
			marker2.Assign(view.Marker2);
			marker1.Assign(view.Marker1);
			border1.Assign(view.Border1);
			border2.Assign(view.Border2);
			RadarRangeAreaSeriesView rangeAreaView = obj as RadarRangeAreaSeriesView;
			if (rangeAreaView == null)
				return;
			// Writes the fields directly, bypassing the setters, so no change notifications are
			// raised here.
			marker1Visibility = rangeAreaView.Marker1Visibility;
			marker2Visibility = rangeAreaView.Marker2Visibility;
		}
	}
	#endregion
	#region PolarRangeAreaSeriesView
	[
	TypeConverter(typeof(DevExpress.XtraCharts.Design.PolarRangeAreaSeriesViewTypeConverter)),
	DesignerSerializer("DevExpress.XtraCharts.Design.ChartItemSerializer,DevExpress.XtraCharts.v17.1.Extensions", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design"),
	DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnPolarRangeArea", "PolarRangeAreaSeriesView"),
	ComVisible(true)
	]
	public class PolarRangeAreaSeriesView : RadarRangeAreaSeriesView {
		protected internal override string StringId { get { return ChartLocalizer.GetString(ChartStringId.SvnPolarRangeArea); } }
		/// <summary>
		/// Polar diagrams position points by numeric angle, so non-numeric arguments are reported
		/// as unsupported.
		/// </summary>
		protected internal override bool NonNumericArgumentSupported { get { return false; } }
		protected override CompatibleViewType CompatibleViewType { get { return CompatibleViewType.PolarView; } }
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public override Type DiagramType { get { return typeof(PolarDiagram); } }
		/// <summary>
		/// Needed so a clone stays a polar view; without it the inherited method would create a
		/// RadarRangeAreaSeriesView.
		/// </summary>
		protected override ChartElement CreateObjectForClone() { return new PolarRangeAreaSeriesView(); }
		/// <summary>
		/// Sample points get generated arguments from PolarAxisXRange based on the point's index
		/// and the total point count.
		/// </summary>
		protected internal override double GetRandomNumericalArgument(int pointIndex, int pointCount) {
			return PolarAxisXRange.CalculateRandomArgument(pointIndex, pointCount);
		}
	}
	#endregion
}
