/*
 * Holds the image settings of one BarItem: indexes into the manager's image lists, raster images
 * for normal, large and disabled states, SVG images and sizes, and a hidden default SVG image used
 * as a fallback. Each setter stores its value through the base SetValue, and the SVG setters pass
 * a callback that rebuilds a cached SvgBitmap. GetSvgImage prefers the item's own SvgImage and
 * falls back to the default only when CanUseDefaultImage allows it. That answer is cached in
 * useDefaultImage and cleared by OnObjectChanged after every property change. Serialization and
 * reset of Image and LargeImage are handed to the owning item.
 */
namespace DevExpress.XtraBars {
	using System;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing.Design;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Design;
#pragma warning disable 612
	using DevExpress.Skins;
#pragma warning restore 612
	using DevExpress.Utils.Design;
	using DevExpress.XtraBars.UserDesigner;
	using DevExpress.XtraBars.Commands.Internal;
	using DevExpress.XtraBars.Extensions;
	using DevExpress.Utils.Svg;
	using DevExpress.Skins;
	using DevExpress.Utils.Serializing;
	///<summary>
	///Contains properties that specify the item's images.
	///</summary>
	[ComVisible(true)]
	public class BarItemImageOptions : ImageOptions {
		/// <summary>
		/// Owning item, set in the constructor; serialization, resets, HasImage checks and
		/// image-list lookups all go through it.
		/// </summary>
		BarItem itemCore;
		/// <summary>
		/// The four indexes use -1 for no image-list entry, matching their DefaultValue(-1), so an
		/// untouched index is not serialized.
		/// </summary>
		int largeImageIndexCore;
		int disabledLargeImageIndexCore;
		int imageIndexCore;
		int disabledImageIndexCore;
		Image largeImageCore;
		Image disabledLargeImageCore;
		Image disabledImageCore;
		DefaultBoolean allowGlyphSkinningCore;
		DefaultBoolean allowStubGlyphCore;
		SvgImage disabledSvgImageCore;
		Size disabledSvgImageSizeCore;
		SvgImage defaultSvgImageCore;
		Size defaultSvgImageSizeCore;
		/// <summary>
		/// Rendering cache for DisabledSvgImage, rebuilt by OnDisabledSvgImageChanged.
		/// </summary>
		SvgBitmap disabledSvgBitmapCore;
		/// <summary>
		/// Three-state cache for CanUseDefaultImage: null means not yet computed since the last
		/// property change.
		/// </summary>
		bool? useDefaultImage;
		/// <summary>
		/// Rendering cache for DefaultSvgImage, rebuilt by OnDefaultSvgImageChanged.
		/// </summary>
		SvgBitmap defaultSvgBitmapCore;
		public BarItemImageOptions(BarItem item) {
			itemCore = item;
			largeImageIndexCore = -1;
			disabledLargeImageIndexCore = -1;
			imageIndexCore = -1;
			disabledImageIndexCore = -1;
			allowGlyphSkinningCore = DefaultBoolean.Default;
			AllowStubGlyph = DefaultBoolean.Default;
		}
		/// <summary>
		/// Whether Image is written out is decided by the item's glyph state, not by this object.
		/// </summary>
		protected override bool ShouldSerializeImage() {
			return Item.ShouldSerializeGlyph();
		}
		protected override void ResetImage() {
			Item.ResetGlyph();
		}
		BarItem Item {
			get { return itemCore; }
		}
		[
		DXCategory(CategoryName.Appearance),
		DevExpress.Utils.Design.SmartTagProperty("ImageUri", "Image", 5, DevExpress.Utils.Design.SmartTagActionType.RefreshAfterExecute),
		TypeConverter(typeof(ExpandableObjectConverter)),
		Editor("DevExpress.Utils.Design.DxImageUriEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public override DxImageUri ImageUri {
			get { return base.ImageUri; }
			set { base.ImageUri = value; }
		}
		[
		DefaultValue(null),
		DXCategory(CategoryName.Appearance),
		Editor("DevExpress.Utils.Design.SvgImageEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor)),
		DevExpress.Utils.Design.SmartTagProperty("Svg Image", "Image", 2, DevExpress.Utils.Design.SmartTagActionType.RefreshAfterExecute)
		]
		public override SvgImage SvgImage {
			get { return base.SvgImage; }
			set { base.SvgImage = value; }
		}
		[DXCategory(CategoryName.Appearance)]
		public override Size SvgImageSize {
			get { return base.SvgImageSize; }
			set { base.SvgImageSize = value; }
		}
		[ Browsable(false) ]
		public object LargeImages {
			get {
				// Manager is null while the item is not attached to one, so the image-list editors
				// then get no list.
				if(Item.Manager != null) return Item.Manager.LargeImages;
				return null;
			}
		}
		[ Browsable(false) ]
		public object Images {
			get {
				if(Item.Manager != null) return Item.Manager.Images;
				return null;
			}
		}
		[
		DefaultValue(-1),
		DXCategory(CategoryName.Appearance),
		DevExpress.Utils.ImageList("Images"),
		DevExpress.Utils.Design.SmartTagProperty("Image Index", "Image", 3, DevExpress.Utils.Design.SmartTagActionType.RefreshAfterExecute),
		Editor(typeof(DevExpress.Utils.Design.ImageIndexesEditor), typeof(UITypeEditor))
		]
		public virtual int ImageIndex {
			get { return imageIndexCore; }
			// UpdateLink is passed as the callback so the item refreshes its links' ImageIndex;
			// the other index setters pass no callback.
			set { SetValue<int>(ref imageIndexCore, value, "ImageIndex", new Action(UpdateLink)); }
		}
		void UpdateLink() {
			Item.UpdateLinkProperty(BarLinkProperty.ImageIndex);
		}
		[
		DefaultValue(-1),
		DXCategory(CategoryName.Appearance),
		DevExpress.Utils.ImageList("Images"),
		Editor(typeof(DevExpress.Utils.Design.ImageIndexesEditor), typeof(UITypeEditor))
		]
		public virtual int DisabledImageIndex {
			get { return disabledImageIndexCore; }
			set { SetValue<int>(ref disabledImageIndexCore, value, "DisabledImageIndex"); }
		}
		[
		DefaultValue(-1),
		DXCategory(CategoryName.Appearance),
		DevExpress.Utils.ImageList("LargeImages"),
		DevExpress.Utils.Design.SmartTagProperty("Large Image Index", "Image", 4, DevExpress.Utils.Design.SmartTagActionType.RefreshAfterExecute),
		Editor(typeof(DevExpress.Utils.Design.ImageIndexesEditor), typeof(UITypeEditor)),
		]
		public virtual int LargeImageIndex {
			get { return largeImageIndexCore; }
			set { SetValue<int>(ref largeImageIndexCore, value, "LargeImageIndex"); }
		}
		[
		DefaultValue(-1),
		DXCategory(CategoryName.Appearance),
		DevExpress.Utils.ImageList("LargeImages"),
		Editor(typeof(DevExpress.Utils.Design.ImageIndexesEditor), typeof(UITypeEditor))
		]
		public virtual int DisabledLargeImageIndex {
			get { return disabledLargeImageIndexCore; }
			set { SetValue<int>(ref disabledLargeImageIndexCore, value, "DisabledLargeImageIndex"); }
		}
		[
		DXCategory(CategoryName.Appearance),
		Editor("DevExpress.Utils.Design.DXImageEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor)),
		DevExpress.Utils.Design.SmartTagProperty("Image", "Image", 0, DevExpress.Utils.Design.SmartTagActionType.RefreshAfterExecute)
		]
		public override Image Image {
			get { return base.Image; }
			set { base.Image = value; }
		}
		[
		DXCategory(CategoryName.Appearance),
		DefaultValue(null),
		Editor("DevExpress.Utils.Design.DXImageEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor))
		]
		public virtual Image DisabledImage {
			get { return disabledImageCore; }
			set { SetValue<Image>(ref disabledImageCore, value, "DisabledImage"); }
		}
		[
		DXCategory(CategoryName.Appearance),
		Editor("DevExpress.Utils.Design.DXImageEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor)),
		DevExpress.Utils.Design.SmartTagProperty("Large Image", "Image", 1, DevExpress.Utils.Design.SmartTagActionType.RefreshAfterExecute)
		]
		public virtual Image LargeImage {
			get { return largeImageCore; }
			set { SetValue<Image>(ref largeImageCore, value, "LargeImage"); }
		}
		protected internal virtual bool ShouldSerializeLargeImage() {
			return Item.ShouldSerializeLargeGlyph();
		}
		protected internal virtual void ResetLargeImage() {
			Item.ResetLargeGlyph();
		}
		[
		DefaultValue(null),
		DXCategory(CategoryName.Appearance),
		Editor("DevExpress.Utils.Design.DXImageEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor))
		]
		public virtual Image DisabledLargeImage {
			get { return disabledLargeImageCore; }
			set { SetValue<Image>(ref disabledLargeImageCore, value, "DisabledLargeImage"); }
		}
		/// <summary>
		/// Written out only when a disabled large image is set; resetting it is left to the item.
		/// </summary>
		protected internal virtual bool ShouldSerializeDisabledLargeImage() {
			return DisabledLargeImage != null;
		}
		protected internal virtual void ResetDisabledLargeImage() {
			Item.ResetLargeGlyphDisabled();
		}
		[DefaultValue(DefaultBoolean.Default), DXCategory(CategoryName.Appearance), DevExpress.Utils.Design.SmartTagProperty("Allow Glyph Skinning", "Image", 6)]
		public virtual DefaultBoolean AllowGlyphSkinning {
			get { return allowGlyphSkinningCore; }
			set { SetValue<DefaultBoolean>(ref allowGlyphSkinningCore, value, "AllowGlyphSkinning"); }
		}
		[
		DefaultValue(null), DXCategory(CategoryName.Appearance),
		Editor("DevExpress.Utils.Design.SvgImageEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor))
		]
		public SvgImage DisabledSvgImage {
			get { return disabledSvgImageCore; }
			// The callback keeps disabledSvgBitmapCore in step with the new value.
			set { SetValue<SvgImage>(ref disabledSvgImageCore, value, "DisabledSvgImage", OnDisabledSvgImageChanged); }
		}
		protected virtual bool ShouldSerializeDisabledSvgImage() {
			return DisabledSvgImage != null;
		}
		protected virtual void ResetDisabledSvgImage() {
			DisabledSvgImage = null;
		}
		protected SvgBitmap DisabledSvgBitmap { get { return disabledSvgBitmapCore; } }
		/// <summary>
		/// A null image clears the cache; otherwise a new SvgBitmap wraps the image for later
		/// Render calls.
		/// </summary>
		protected virtual void OnDisabledSvgImageChanged() {
			if(DisabledSvgImage == null) {
				disabledSvgBitmapCore = null;
				return;
			}
			disabledSvgBitmapCore = new SvgBitmap(DisabledSvgImage);
		}
		[DXCategory(CategoryName.Appearance), DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean AllowStubGlyph {
			get { return allowStubGlyphCore; }
			set {
				SetValue<DefaultBoolean>(ref allowStubGlyphCore, value, "AllowStubGlyph");
			}
		}
		[DXCategory(CategoryName.Appearance)]
		public Size DisabledSvgImageSize {
			get { return disabledSvgImageSizeCore; }
			set {
				SetValue<Size>(ref disabledSvgImageSizeCore, value, "DisabledSvgImageSize");
			}
		}
		protected virtual bool ShouldSerializeDisabledSvgImageSize() {
			// Size.Empty means no size was given, so only a non-empty size is written out.
			return DisabledSvgImageSize != Size.Empty;
		}
		protected virtual void ResetDisabledSvgImageSize() {
			DisabledSvgImageSize = Size.Empty;
		}
		/// <summary>
		/// Lookup order: DisabledSvgImage rendered at imageSize with the palette, then the raster
		/// DisabledImage, then the normal or default SVG rendered with the palette, else null.
		/// Without a palette the third step is skipped, so an item with only SVG images gets null.
		/// </summary>
		protected internal Image GetDisabledImage(Size imageSize, ISvgPaletteProvider palette) {
			if(DisabledSvgImage != null) {
				return DisabledSvgBitmap.Render(imageSize, palette);
			}
			if(DisabledImage != null) return DisabledImage;
			if(HasSvgBitmap && palette != null) {
				// SvgBitmap is tried first; the render of DefaultSvgBitmap is the fallback
				// argument, and null is the last fallback.
				return MayBe.Get(SvgBitmap, x => x.Render(imageSize, palette), MayBe.Get(DefaultSvgBitmap, k => k.Render(imageSize, palette), null));
			}
			return null;
		}
		/// <summary>
		/// Same order as GetDisabledImage, except that the raster step uses DisabledLargeImage.
		/// DisabledSvgImage serves both sizes.
		/// </summary>
		protected internal Image GetDisabledLargeImage(Size imageSize, ISvgPaletteProvider palette) {
			if(DisabledSvgImage != null) {
				return DisabledSvgBitmap.Render(imageSize, palette);
			}
			if(DisabledLargeImage != null) return DisabledLargeImage;
			if(HasSvgBitmap && palette != null) {
				return MayBe.Get(SvgBitmap, x => x.Render(imageSize, palette), MayBe.Get(DefaultSvgBitmap, k => k.Render(imageSize, palette), null));
			}
			return null;
		}
		[Browsable(false)]
		public override bool HasImage {
			get {
				// A stub glyph counts as an image before anything else is checked. After that, any
				// SVG counts, own or allowed default, then the item's Glyph, its ImageUri, or an
				// existing entry at ImageIndex in Images.
				if(Item.ActualAllowStubGlyph) return true;
				if(GetSvgImage() != null) return true;
				return Item.Glyph != null || (Item.ImageUri != null && Item.ImageUri.HasImage) || ImageCollection.IsImageListImageExists(Item.Images, Item.ImageIndex);
			}
		}
		[Browsable(false)]
		public virtual bool HasLargeImage {
			get {
				// Same checks as HasImage, using LargeGlyph, ImageUri.HasLargeImage and the
				// LargeImages list.
				if(Item.ActualAllowStubGlyph) return true;
				if(GetSvgImage() != null) return true;
				return Item.LargeGlyph != null || (Item.ImageUri != null && Item.ImageUri.HasLargeImage) || ImageCollection.IsImageListImageExists(Item.LargeImages, Item.LargeImageIndex);
			}
		}
		[ EditorBrowsable(EditorBrowsableState.Advanced), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual SvgImage DefaultSvgImage {
			get { return defaultSvgImageCore; }
			set {
				SetValue<SvgImage>(ref defaultSvgImageCore, value, "DefaultSvgImage", OnDefaultSvgImageChanged);
			}
		}
		[ EditorBrowsable(EditorBrowsableState.Advanced), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Size DefaultSvgImageSize {
			get { return defaultSvgImageSizeCore; }
			set {
				SetValue<Size>(ref defaultSvgImageSizeCore, value, "DefaultSvgImageSize");
			}
		}
		protected internal virtual SvgImage GetSvgImage() {
			// An explicit SvgImage always wins; the default is used only when GetDefaultSvgImage
			// allows it.
			return SvgImage ?? GetDefaultSvgImage();
		}
		bool CanUseDefaultImage {
			get {
				// Reused until OnObjectChanged clears the cache.
				if(useDefaultImage != null) return (bool)useDefaultImage;
				// Starts allowed; a non-null Image or LargeImage whose Tag is not
				// BarCollectorBase.DefaultImageTag turns it off. For example, a user-set Image
				// with a null Tag gives false. With both images null, or both tagged with
				// DefaultImageTag, the result stays true.
				useDefaultImage = true;
				if(Image != null) useDefaultImage = MayBe.Get(Image.Tag, x => object.Equals(x, BarCollectorBase.DefaultImageTag), false) ? useDefaultImage : false;
				if(LargeImage != null) useDefaultImage = MayBe.Get(LargeImage.Tag, x => object.Equals(x, BarCollectorBase.DefaultImageTag), false) ? useDefaultImage : false;
				return (bool)useDefaultImage;
			}
		}
		protected override void OnObjectChanged(string propertyName, bool imageSizeChanged = false) {
			base.OnObjectChanged(propertyName, imageSizeChanged);
			// Any property change can add or remove a raster image, so the default-image decision
			// is recomputed on next use.
			useDefaultImage = null;
		}
		/// <summary>
		/// A default bitmap alone is enough for the SVG rendering paths, including the disabled
		/// lookups.
		/// </summary>
		protected override bool HasSvgBitmap { get { return base.HasSvgBitmap || DefaultSvgBitmap != null; } }
		SvgBitmap DefaultSvgBitmap { get { return defaultSvgBitmapCore; } }
		protected virtual void OnDefaultSvgImageChanged() {
			if(defaultSvgImageCore == null) {
				defaultSvgBitmapCore = null;
				return;
			}
			defaultSvgBitmapCore = new SvgBitmap(defaultSvgImageCore);
		}
		/// <summary>
		/// The size is resolved first. The item's own bitmap is then used, or the default bitmap if
		/// it has none.
		/// </summary>
		protected override Image GetImageFromSvg(Size svgImageSize, bool scaleSvgImageSize, ISvgPaletteProvider palette) {
			svgImageSize = GetSvgImageSize(svgImageSize, scaleSvgImageSize);
			var svgBitmap = SvgBitmap ?? DefaultSvgBitmap;
			return svgBitmap.Render(svgImageSize, palette);
		}
		/// <summary>
		/// Precedence from lowest to highest is the default SVG size (when allowed), then
		/// SvgImageSize, then the defaultSize argument. If the size is still empty, the intrinsic
		/// size of SvgImage is used, then that of the default SVG. Example: with no sizes set, a
		/// 16x16 SvgImage and scaling at factor 1.25, the result is Size.Round(20, 20), so 20x20.
		/// </summary>
		protected override Size GetSvgImageSize(Size defaultSize, bool scaleSvgImageSize) {
			float factor = DpiProvider.Default.DpiScaleFactor;
			Size size = GetDefaultSvgImageSize();
			if(SvgImageSize != Size.Empty) size = SvgImageSize;
			if(defaultSize != Size.Empty) size = defaultSize;
			// The int casts drop fractions, so a width of 16.7 becomes 16.
			if(size == Size.Empty && SvgImage != null) size = new Size((int)SvgImage.Width, (int)SvgImage.Height);
			if(size == Size.Empty && GetDefaultSvgImage() != null) size = new Size((int)GetDefaultSvgImage().Width, (int)GetDefaultSvgImage().Height);
			if(scaleSvgImageSize) return Size.Round(new SizeF(size.Width * factor, size.Height * factor));
			return size;
		}
		protected internal virtual SvgImage GetDefaultSvgImage() {
			// Returns null whenever user raster images block the default SVG.
			if(!CanUseDefaultImage) return null;
			return DefaultSvgImage;
		}
		protected internal virtual Size GetDefaultSvgImageSize() {
			if(!CanUseDefaultImage) return Size.Empty;
			return DefaultSvgImageSize;
		}
		/// <summary>
		/// No override size and no DPI scaling: this returns the unscaled resolved size.
		/// </summary>
		protected internal virtual Size GetSvgImageSize() {
			return GetSvgImageSize(Size.Empty, false);
		}
	}
}
