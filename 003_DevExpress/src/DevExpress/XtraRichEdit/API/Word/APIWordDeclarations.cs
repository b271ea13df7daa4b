namespace DevExpress.XtraRichEdit.API.Word {
        using System.CodeDom.Compiler;
        using System.Runtime.InteropServices;
        
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdDocumentMedium {
            
            wdEmailMessage = 0,
            
            wdDocument = 1,
            
            wdWebPage = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdDocumentType {
            
            wdTypeDocument = 0,
            
            wdTypeTemplate = 1,
            
            wdTypeFrameset = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdDropPosition {
            
            wdDropNone = 0,
            
            wdDropNormal = 1,
            
            wdDropMargin = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdEditionOption {
            
            wdCancelPublisher = 0,
            
            wdSendPublisher = 1,
            
            wdSelectPublisher = 2,
            
            wdAutomaticUpdate = 3,
            
            wdManualUpdate = 4,
            
            wdChangeAttributes = 5,
            
            wdUpdateSubscriber = 6,
            
            wdOpenSource = 7,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdEditionType {
            
            wdPublisher = 0,
            
            wdSubscriber = 1,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdEmphasisMark {
            
            wdEmphasisMarkNone = 0,
            
            wdEmphasisMarkOverSolidCircle = 1,
            
            wdEmphasisMarkOverComma = 2,
            
            wdEmphasisMarkOverWhiteCircle = 3,
            
            wdEmphasisMarkUnderSolidCircle = 4,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdEnableCancelKey {
            
            wdCancelDisabled = 0,
            
            wdCancelInterrupt = 1,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdEndnoteLocation {
            
            wdEndOfSection = 0,
            
            wdEndOfDocument = 1,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdExportCreateBookmarks {
            
            wdExportCreateNoBookmarks = 0,
            
            wdExportCreateHeadingBookmarks = 1,
            
            wdExportCreateWordBookmarks = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdExportFormat {
            
            wdExportFormatPDF = 17,
            
            wdExportFormatXPS = 18,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdExportItem {
            
            wdExportDocumentContent = 0,
            
            wdExportDocumentWithMarkup = 7,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdExportOptimizeFor {
            
            wdExportOptimizeForPrint = 0,
            
            wdExportOptimizeForOnScreen = 1,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdExportRange {
            
            wdExportAllDocument = 0,
            
            wdExportSelection = 1,
            
            wdExportCurrentPage = 2,
            
            wdExportFromTo = 3,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdFarEastLineBreakLanguageID {
            
            wdLineBreakJapanese = 1041,
            
            wdLineBreakKorean = 1042,
            
            wdLineBreakSimplifiedChinese = 2052,
            
            wdLineBreakTraditionalChinese = 1028,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdFarEastLineBreakLevel {
            
            wdFarEastLineBreakLevelNormal = 0,
            
            wdFarEastLineBreakLevelStrict = 1,
            
            wdFarEastLineBreakLevelCustom = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdFieldKind {
            
            wdFieldKindNone = 0,
            
            wdFieldKindHot = 1,
            
            wdFieldKindWarm = 2,
            
            wdFieldKindCold = 3,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdFieldType {
            
            wdFieldAddin = 81,
            
            wdFieldAddressBlock = 93,
            
            wdFieldAdvance = 84,
            
            wdFieldAsk = 38,
            
            wdFieldAuthor = 17,
            
            wdFieldAutoNum = 54,
            
            wdFieldAutoNumLegal = 53,
            
            wdFieldAutoNumOutline = 52,
            
            wdFieldAutoText = 79,
            
            wdFieldAutoTextList = 89,
            
            wdFieldBarCode = 63,
            
            wdFieldBibliography = 97,
            
            wdFieldBidiOutline = 92,
            
            wdFieldCitation = 96,
            
            wdFieldComments = 19,
            
            wdFieldCompare = 80,
            
            wdFieldCreateDate = 21,
            
            wdFieldData = 40,
            
            wdFieldDatabase = 78,
            
            wdFieldDate = 31,
            
            wdFieldDDE = 45,
            
            wdFieldDDEAuto = 46,
            
            wdFieldDocProperty = 85,
            
            wdFieldDocVariable = 64,
            
            wdFieldEditTime = 25,
            
            wdFieldEmbed = 58,
            
            wdFieldEmpty = -1,
            
            wdFieldExpression = 34,
            
            wdFieldFileName = 29,
            
            wdFieldFileSize = 69,
            
            wdFieldFillIn = 39,
            
            wdFieldFootnoteRef = 5,
            
            wdFieldFormCheckBox = 71,
            
            wdFieldFormDropDown = 83,
            
            wdFieldFormTextInput = 70,
            
            wdFieldFormula = 49,
            
            wdFieldGlossary = 47,
            
            wdFieldGoToButton = 50,
            
            wdFieldGreetingLine = 94,
            
            wdFieldHTMLActiveX = 91,
            
            wdFieldHyperlink = 88,
            
            wdFieldIf = 7,
            
            wdFieldImport = 55,
            
            wdFieldInclude = 36,
            
            wdFieldIncludePicture = 67,
            
            wdFieldIncludeText = 68,
            
            wdFieldIndex = 8,
            
            wdFieldIndexEntry = 4,
            
            wdFieldInfo = 14,
            
            wdFieldKeyWord = 18,
            
            wdFieldLastSavedBy = 20,
            
            wdFieldLink = 56,
            
            wdFieldListNum = 90,
            
            wdFieldMacroButton = 51,
            
            wdFieldMergeField = 59,
            
            wdFieldMergeRec = 44,
            
            wdFieldMergeSeq = 75,
            
            wdFieldNext = 41,
            
            wdFieldNextIf = 42,
            
            wdFieldNoteRef = 72,
            
            wdFieldNumChars = 28,
            
            wdFieldNumPages = 26,
            
            wdFieldNumWords = 27,
            
            wdFieldOCX = 87,
            
            wdFieldPage = 33,
            
            wdFieldPageRef = 37,
            
            wdFieldPrint = 48,
            
            wdFieldPrintDate = 23,
            
            wdFieldPrivate = 77,
            
            wdFieldQuote = 35,
            
            wdFieldRef = 3,
            
            wdFieldRefDoc = 11,
            
            wdFieldRevisionNum = 24,
            
            wdFieldSaveDate = 22,
            
            wdFieldSection = 65,
            
            wdFieldSectionPages = 66,
            
            wdFieldSequence = 12,
            
            wdFieldSet = 6,
            
            wdFieldShape = 95,
            
            wdFieldSkipIf = 43,
            
            wdFieldStyleRef = 10,
            
            wdFieldSubject = 16,
            
            wdFieldSubscriber = 82,
            
            wdFieldSymbol = 57,
            
            wdFieldTemplate = 30,
            
            wdFieldTime = 32,
            
            wdFieldTitle = 15,
            
            wdFieldTOA = 73,
            
            wdFieldTOAEntry = 74,
            
            wdFieldTOC = 13,
            
            wdFieldTOCEntry = 9,
            
            wdFieldUserAddress = 62,
            
            wdFieldUserInitials = 61,
            
            wdFieldUserName = 60,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdFindWrap {
            
            wdFindStop = 0,
            
            wdFindContinue = 1,
            
            wdFindAsk = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdFlowDirection {
            
            wdFlowLtr = 0,
            
            wdFlowRtl = 1,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdFootnoteLocation {
            
            wdBottomOfPage = 0,
            
            wdBeneathText = 1,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdFrameSizeRule {
            
            wdFrameAuto = 0,
            
            wdFrameAtLeast = 1,
            
            wdFrameExact = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdFramesetNewFrameLocation {
            
            wdFramesetNewFrameAbove = 0,
            
            wdFramesetNewFrameBelow = 1,
            
            wdFramesetNewFrameRight = 2,
            
            wdFramesetNewFrameLeft = 3,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdFramesetSizeType {
            
            wdFramesetSizeTypePercent = 0,
            
            wdFramesetSizeTypeFixed = 1,
            
            wdFramesetSizeTypeRelative = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdFramesetType {
            
            wdFramesetTypeFrameset = 0,
            
            wdFramesetTypeFrame = 1,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdGoToItem {
            
            wdGoToBookmark = -1,
            
            wdGoToComment = 6,
            
            wdGoToEndnote = 5,
            
            wdGoToEquation = 10,
            
            wdGoToField = 7,
            
            wdGoToFootnote = 4,
            
            wdGoToGrammaticalError = 14,
            
            wdGoToGraphic = 8,
            
            wdGoToHeading = 11,
            
            wdGoToLine = 3,
            
            wdGoToObject = 9,
            
            wdGoToPage = 1,
            
            wdGoToPercent = 12,
            
            wdGoToProofreadingError = 15,
            
            wdGoToSection = 0,
            
            wdGoToSpellingError = 13,
            
            wdGoToTable = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdGranularity {
            
            wdGranularityCharLevel = 0,
            
            wdGranularityWordLevel = 1,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdGutterStyle {
            
            wdGutterPosLeft = 0,
            
            wdGutterPosTop = 1,
            
            wdGutterPosRight = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdGutterStyleOld {
            
            wdGutterStyleBidi = 2,
            
            wdGutterStyleLatin = -10,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdHeaderFooterIndex {
            
            wdHeaderFooterEvenPages = 3,
            
            wdHeaderFooterFirstPage = 2,
            
            wdHeaderFooterPrimary = 1,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdHorizontalInVerticalType {
            
            wdHorizontalInVerticalNone = 0,
            
            wdHorizontalInVerticalFitInLine = 1,
            
            wdHorizontalInVerticalResizeLine = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdHorizontalLineAlignment {
            
            wdHorizontalLineAlignLeft = 0,
            
            wdHorizontalLineAlignCenter = 1,
            
            wdHorizontalLineAlignRight = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdHorizontalLineWidthType {
            
            wdHorizontalLineFixedWidth = -2,
            
            wdHorizontalLinePercentWidth = -1,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdInformation {
            
            wdActiveEndAdjustedPageNumber = 1,
            
            wdActiveEndPageNumber = 3,
            
            wdActiveEndSectionNumber = 2,
            
            wdAtEndOfRowMarker = 31,
            
            wdCapsLock = 21,
            
            wdEndOfRangeColumnNumber = 17,
            
            wdEndOfRangeRowNumber = 14,
            
            wdFirstCharacterColumnNumber = 9,
            
            wdFirstCharacterLineNumber = 10,
            
            wdFrameIsSelected = 11,
            
            wdHeaderFooterType = 33,
            
            wdHorizontalPositionRelativeToPage = 5,
            
            wdHorizontalPositionRelativeToTextBoundary = 7,
            
            wdInClipboard = 38,
            
            wdInCommentPane = 26,
            
            wdInEndnote = 36,
            
            wdInFootnote = 35,
            
            wdInFootnoteEndnotePane = 25,
            
            wdInHeaderFooter = 28,
            
            wdInMasterDocument = 34,
            
            wdInWordMail = 37,
            
            wdMaximumNumberOfColumns = 18,
            
            wdMaximumNumberOfRows = 15,
            
            wdNumberOfPagesInDocument = 4,
            
            wdNumLock = 22,
            
            wdOverType = 23,
            
            wdReferenceOfType = 32,
            
            wdRevisionMarking = 24,
            
            wdSelectionMode = 20,
            
            wdStartOfRangeColumnNumber = 16,
            
            wdStartOfRangeRowNumber = 13,
            
            wdVerticalPositionRelativeToPage = 6,
            
            wdVerticalPositionRelativeToTextBoundary = 8,
            
            wdWithInTable = 12,
            
            wdZoomPercentage = 19,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdInlineShapeType {
            
            wdInlineShapeChart = 12,
            
            wdInlineShapeDiagram = 13,
            
            wdInlineShapeEmbeddedOLEObject = 1,
            
            wdInlineShapeHorizontalLine = 6,
            
            wdInlineShapeLinkedOLEObject = 2,
            
            wdInlineShapeLinkedPicture = 4,
            
            wdInlineShapeLinkedPictureHorizontalLine = 8,
            
            wdInlineShapeLockedCanvas = 14,
            
            wdInlineShapeOLEControlObject = 5,
            
            wdInlineShapeOWSAnchor = 11,
            
            wdInlineShapePicture = 3,
            
            wdInlineShapePictureBullet = 9,
            
            wdInlineShapePictureHorizontalLine = 7,
            
            wdInlineShapeScriptAnchor = 10,
            
            wdInlineShapeSmartArt = 15,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdInternationalIndex {
            
            wd24HourClock = 21,
            
            wdCurrencyCode = 20,
            
            wdDateSeparator = 25,
            
            wdDecimalSeparator = 18,
            
            wdInternationalAM = 22,
            
            wdInternationalPM = 23,
            
            wdListSeparator = 17,
            
            wdProductLanguageID = 26,
            
            wdThousandsSeparator = 19,
            
            wdTimeSeparator = 24,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdJustificationMode {
            
            wdJustificationModeExpand = 0,
            
            wdJustificationModeCompress = 1,
            
            wdJustificationModeCompressKana = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdKana {
            
            wdKanaHiragana = 9,
            
            wdKanaKatakana = 8,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdKey {
            
            wdKey0 = 48,
            
            wdKey1 = 49,
            
            wdKey2 = 50,
            
            wdKey3 = 51,
            
            wdKey4 = 52,
            
            wdKey5 = 53,
            
            wdKey6 = 54,
            
            wdKey7 = 55,
            
            wdKey8 = 56,
            
            wdKey9 = 57,
            
            wdKeyA = 65,
            
            wdKeyAlt = 1024,
            
            wdKeyB = 66,
            
            wdKeyBackSingleQuote = 192,
            
            wdKeyBackSlash = 220,
            
            wdKeyBackspace = 8,
            
            wdKeyC = 67,
            
            wdKeyCloseSquareBrace = 221,
            
            wdKeyComma = 188,
            
            wdKeyCommand = 512,
            
            wdKeyControl = 512,
            
            wdKeyD = 68,
            
            wdKeyDelete = 46,
            
            wdKeyE = 69,
            
            wdKeyEnd = 35,
            
            wdKeyEquals = 187,
            
            wdKeyEsc = 27,
            
            wdKeyF = 70,
            
            wdKeyF1 = 112,
            
            wdKeyF10 = 121,
            
            wdKeyF11 = 122,
            
            wdKeyF12 = 123,
            
            wdKeyF13 = 124,
            
            wdKeyF14 = 125,
            
            wdKeyF15 = 126,
            
            wdKeyF16 = 127,
            
            wdKeyF2 = 113,
            
            wdKeyF3 = 114,
            
            wdKeyF4 = 115,
            
            wdKeyF5 = 116,
            
            wdKeyF6 = 117,
            
            wdKeyF7 = 118,
            
            wdKeyF8 = 119,
            
            wdKeyF9 = 120,
            
            wdKeyG = 71,
            
            wdKeyH = 72,
            
            wdKeyHome = 36,
            
            wdKeyHyphen = 189,
            
            wdKeyI = 73,
            
            wdKeyInsert = 45,
            
            wdKeyJ = 74,
            
            wdKeyK = 75,
            
            wdKeyL = 76,
            
            wdKeyM = 77,
            
            wdKeyN = 78,
            
            wdKeyNumeric0 = 96,
            
            wdKeyNumeric1 = 97,
            
            wdKeyNumeric2 = 98,
            
            wdKeyNumeric3 = 99,
            
            wdKeyNumeric4 = 100,
            
            wdKeyNumeric5 = 101,
            
            wdKeyNumeric5Special = 12,
            
            wdKeyNumeric6 = 102,
            
            wdKeyNumeric7 = 103,
            
            wdKeyNumeric8 = 104,
            
            wdKeyNumeric9 = 105,
            
            wdKeyNumericAdd = 107,
            
            wdKeyNumericDecimal = 110,
            
            wdKeyNumericDivide = 111,
            
            wdKeyNumericMultiply = 106,
            
            wdKeyNumericSubtract = 109,
            
            wdKeyO = 79,
            
            wdKeyOpenSquareBrace = 219,
            
            wdKeyOption = 1024,
            
            wdKeyP = 80,
            
            wdKeyPageDown = 34,
            
            wdKeyPageUp = 33,
            
            wdKeyPause = 19,
            
            wdKeyPeriod = 190,
            
            wdKeyQ = 81,
            
            wdKeyR = 82,
            
            wdKeyReturn = 13,
            
            wdKeyS = 83,
            
            wdKeyScrollLock = 145,
            
            wdKeySemiColon = 186,
            
            wdKeyShift = 256,
            
            wdKeySingleQuote = 222,
            
            wdKeySlash = 191,
            
            wdKeySpacebar = 32,
            
            wdKeyT = 84,
            
            wdKeyTab = 9,
            
            wdKeyU = 85,
            
            wdKeyV = 86,
            
            wdKeyW = 87,
            
            wdKeyX = 88,
            
            wdKeyY = 89,
            
            wdKeyZ = 90,
            
            wdNoKey = 255,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdKeyCategory {
            
            wdKeyCategoryAutoText = 4,
            
            wdKeyCategoryCommand = 1,
            
            wdKeyCategoryDisable = 0,
            
            wdKeyCategoryFont = 3,
            
            wdKeyCategoryMacro = 2,
            
            wdKeyCategoryNil = -1,
            
            wdKeyCategoryPrefix = 7,
            
            wdKeyCategoryStyle = 5,
            
            wdKeyCategorySymbol = 6,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdLanguageID {
            
            wdAfrikaans = 1078,
            
            wdAlbanian = 1052,
            
            wdAmharic = 1118,
            
            wdArabic = 1025,
            
            wdArabicAlgeria = 5121,
            
            wdArabicBahrain = 15361,
            
            wdArabicEgypt = 3073,
            
            wdArabicIraq = 2049,
            
            wdArabicJordan = 11265,
            
            wdArabicKuwait = 13313,
            
            wdArabicLebanon = 12289,
            
            wdArabicLibya = 4097,
            
            wdArabicMorocco = 6145,
            
            wdArabicOman = 8193,
            
            wdArabicQatar = 16385,
            
            wdArabicSyria = 10241,
            
            wdArabicTunisia = 7169,
            
            wdArabicUAE = 14337,
            
            wdArabicYemen = 9217,
            
            wdArmenian = 1067,
            
            wdAssamese = 1101,
            
            wdAzeriCyrillic = 2092,
            
            wdAzeriLatin = 1068,
            
            wdBasque = 1069,
            
            wdBelgianDutch = 2067,
            
            wdBelgianFrench = 2060,
            
            wdBengali = 1093,
            
            wdBulgarian = 1026,
            
            wdBurmese = 1109,
            
            wdByelorussian = 1059,
            
            wdCatalan = 1027,
            
            wdCherokee = 1116,
            
            wdChineseHongKongSAR = 3076,
            
            wdChineseMacaoSAR = 5124,
            
            wdChineseSingapore = 4100,
            
            wdCroatian = 1050,
            
            wdCzech = 1029,
            
            wdDanish = 1030,
            
            wdDivehi = 1125,
            
            wdDutch = 1043,
            
            wdEdo = 1126,
            
            wdEnglishAUS = 3081,
            
            wdEnglishBelize = 10249,
            
            wdEnglishCanadian = 4105,
            
            wdEnglishCaribbean = 9225,
            
            wdEnglishIndonesia = 14345,
            
            wdEnglishIreland = 6153,
            
            wdEnglishJamaica = 8201,
            
            wdEnglishNewZealand = 5129,
            
            wdEnglishPhilippines = 13321,
            
            wdEnglishSouthAfrica = 7177,
            
            wdEnglishTrinidadTobago = 11273,
            
            wdEnglishUK = 2057,
            
            wdEnglishUS = 1033,
            
            wdEnglishZimbabwe = 12297,
            
            wdEstonian = 1061,
            
            wdFaeroese = 1080,
            
            wdFilipino = 1124,
            
            wdFinnish = 1035,
            
            wdFrench = 1036,
            
            wdFrenchCameroon = 11276,
            
            wdFrenchCanadian = 3084,
            
            wdFrenchCongoDRC = 9228,
            
            wdFrenchCotedIvoire = 12300,
            
            wdFrenchHaiti = 15372,
            
            wdFrenchLuxembourg = 5132,
            
            wdFrenchMali = 13324,
            
            wdFrenchMonaco = 6156,
            
            wdFrenchMorocco = 14348,
            
            wdFrenchReunion = 8204,
            
            wdFrenchSenegal = 10252,
            
            wdFrenchWestIndies = 7180,
            
            wdFrisianNetherlands = 1122,
            
            wdFulfulde = 1127,
            
            wdGaelicIreland = 2108,
            
            wdGaelicScotland = 1084,
            
            wdGalician = 1110,
            
            wdGeorgian = 1079,
            
            wdGerman = 1031,
            
            wdGermanAustria = 3079,
            
            wdGermanLiechtenstein = 5127,
            
            wdGermanLuxembourg = 4103,
            
            wdGreek = 1032,
            
            wdGuarani = 1140,
            
            wdGujarati = 1095,
            
            wdHausa = 1128,
            
            wdHawaiian = 1141,
            
            wdHebrew = 1037,
            
            wdHindi = 1081,
            
            wdHungarian = 1038,
            
            wdIbibio = 1129,
            
            wdIcelandic = 1039,
            
            wdIgbo = 1136,
            
            wdIndonesian = 1057,
            
            wdInuktitut = 1117,
            
            wdItalian = 1040,
            
            wdJapanese = 1041,
            
            wdKannada = 1099,
            
            wdKanuri = 1137,
            
            wdKashmiri = 1120,
            
            wdKazakh = 1087,
            
            wdKhmer = 1107,
            
            wdKirghiz = 1088,
            
            wdKonkani = 1111,
            
            wdKorean = 1042,
            
            wdKyrgyz = 1088,
            
            wdLanguageNone = 0,
            
            wdLao = 1108,
            
            wdLatin = 1142,
            
            wdLatvian = 1062,
            
            wdLithuanian = 1063,
            
            wdMacedonianFYROM = 1071,
            
            wdMalayalam = 1100,
            
            wdMalayBruneiDarussalam = 2110,
            
            wdMalaysian = 1086,
            
            wdMaltese = 1082,
            
            wdManipuri = 1112,
            
            wdMarathi = 1102,
            
            wdMexicanSpanish = 2058,
            
            wdMongolian = 1104,
            
            wdNepali = 1121,
            
            wdNoProofing = 1024,
            
            wdNorwegianBokmol = 1044,
            
            wdNorwegianNynorsk = 2068,
            
            wdOriya = 1096,
            
            wdOromo = 1138,
            
            wdPashto = 1123,
            
            wdPersian = 1065,
            
            wdPolish = 1045,
            
            wdPortuguese = 2070,
            
            wdPortugueseBrazil = 1046,
            
            wdPunjabi = 1094,
            
            wdRhaetoRomanic = 1047,
            
            wdRomanian = 1048,
            
            wdRomanianMoldova = 2072,
            
            wdRussian = 1049,
            
            wdRussianMoldova = 2073,
            
            wdSamiLappish = 1083,
            
            wdSanskrit = 1103,
            
            wdSerbianCyrillic = 3098,
            
            wdSerbianLatin = 2074,
            
            wdSesotho = 1072,
            
            wdSimplifiedChinese = 2052,
            
            wdSindhi = 1113,
            
            wdSindhiPakistan = 2137,
            
            wdSinhalese = 1115,
            
            wdSlovak = 1051,
            
            wdSlovenian = 1060,
            
            wdSomali = 1143,
            
            wdSorbian = 1070,
            
            wdSpanish = 1034,
            
            wdSpanishArgentina = 11274,
            
            wdSpanishBolivia = 16394,
            
            wdSpanishChile = 13322,
            
            wdSpanishColombia = 9226,
            
            wdSpanishCostaRica = 5130,
            
            wdSpanishDominicanRepublic = 7178,
            
            wdSpanishEcuador = 12298,
            
            wdSpanishElSalvador = 17418,
            
            wdSpanishGuatemala = 4106,
            
            wdSpanishHonduras = 18442,
            
            wdSpanishModernSort = 3082,
            
            wdSpanishNicaragua = 19466,
            
            wdSpanishPanama = 6154,
            
            wdSpanishParaguay = 15370,
            
            wdSpanishPeru = 10250,
            
            wdSpanishPuertoRico = 20490,
            
            wdSpanishUruguay = 14346,
            
            wdSpanishVenezuela = 8202,
            
            wdSutu = 1072,
            
            wdSwahili = 1089,
            
            wdSwedish = 1053,
            
            wdSwedishFinland = 2077,
            
            wdSwissFrench = 4108,
            
            wdSwissGerman = 2055,
            
            wdSwissItalian = 2064,
            
            wdSyriac = 1114,
            
            wdTajik = 1064,
            
            wdTamazight = 1119,
            
            wdTamazightLatin = 2143,
            
            wdTamil = 1097,
            
            wdTatar = 1092,
            
            wdTelugu = 1098,
            
            wdThai = 1054,
            
            wdTibetan = 1105,
            
            wdTigrignaEritrea = 2163,
            
            wdTigrignaEthiopic = 1139,
            
            wdTraditionalChinese = 1028,
            
            wdTsonga = 1073,
            
            wdTswana = 1074,
            
            wdTurkish = 1055,
            
            wdTurkmen = 1090,
            
            wdUkrainian = 1058,
            
            wdUrdu = 1056,
            
            wdUzbekCyrillic = 2115,
            
            wdUzbekLatin = 1091,
            
            wdVenda = 1075,
            
            wdVietnamese = 1066,
            
            wdWelsh = 1106,
            
            wdXhosa = 1076,
            
            wdYi = 1144,
            
            wdYiddish = 1085,
            
            wdYoruba = 1130,
            
            wdZulu = 1077,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdLayoutMode {
            
            wdLayoutModeDefault = 0,
            
            wdLayoutModeGrid = 1,
            
            wdLayoutModeLineGrid = 2,
            
            wdLayoutModeGenko = 3,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdLetterStyle {
            
            wdFullBlock = 0,
            
            wdModifiedBlock = 1,
            
            wdSemiBlock = 2,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdLetterheadLocation {
            
            wdLetterTop = 0,
            
            wdLetterBottom = 1,
            
            wdLetterLeft = 2,
            
            wdLetterRight = 3,
        }
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdLineEndingType {
            
            wdCRLF = 0,
            
            wdCROnly = 1,
            
            wdLFOnly = 2,
            
            wdLFCR = 3,
            
            wdLSPS = 4,
        }
        
        
        [GeneratedCode("Suppress FxCop check", "")]
        [ComVisible(true)]
        public enum WdLineSpacing {
            
            wdLineSpaceSingle = 0,
            
            wdLineSpace1pt5 = 1,
            
            wdLineSpaceDouble = 2,
            
            wdLineSpaceAtLeast = 3,
            
            wdLineSpaceExactly = 4,
            
            wdLineSpaceMultiple = 5,
        }
}
