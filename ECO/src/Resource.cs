#pragma warning disable 1591

namespace ECO
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
			global::SlidingMenuSharp.Resource.Attribute.behindOffset = global::ECO.Resource.Attribute.behindOffset;
			global::SlidingMenuSharp.Resource.Attribute.behindScrollScale = global::ECO.Resource.Attribute.behindScrollScale;
			global::SlidingMenuSharp.Resource.Attribute.behindWidth = global::ECO.Resource.Attribute.behindWidth;
			global::SlidingMenuSharp.Resource.Attribute.fadeDegree = global::ECO.Resource.Attribute.fadeDegree;
			global::SlidingMenuSharp.Resource.Attribute.fadeEnabled = global::ECO.Resource.Attribute.fadeEnabled;
			global::SlidingMenuSharp.Resource.Attribute.mode = global::ECO.Resource.Attribute.mode;
			global::SlidingMenuSharp.Resource.Attribute.selectorDrawable = global::ECO.Resource.Attribute.selectorDrawable;
			global::SlidingMenuSharp.Resource.Attribute.selectorEnabled = global::ECO.Resource.Attribute.selectorEnabled;
			global::SlidingMenuSharp.Resource.Attribute.shadowDrawable = global::ECO.Resource.Attribute.shadowDrawable;
			global::SlidingMenuSharp.Resource.Attribute.shadowWidth = global::ECO.Resource.Attribute.shadowWidth;
			global::SlidingMenuSharp.Resource.Attribute.touchModeAbove = global::ECO.Resource.Attribute.touchModeAbove;
			global::SlidingMenuSharp.Resource.Attribute.touchModeBehind = global::ECO.Resource.Attribute.touchModeBehind;
			global::SlidingMenuSharp.Resource.Attribute.viewAbove = global::ECO.Resource.Attribute.viewAbove;
			global::SlidingMenuSharp.Resource.Attribute.viewBehind = global::ECO.Resource.Attribute.viewBehind;
			
			global::SlidingMenuSharp.Resource.Id.fullscreen = global::ECO.Resource.Id.fullscreen;
			global::SlidingMenuSharp.Resource.Id.left = global::ECO.Resource.Id.left;
			global::SlidingMenuSharp.Resource.Id.margin = global::ECO.Resource.Id.margin;
			global::SlidingMenuSharp.Resource.Id.right = global::ECO.Resource.Id.right;
			global::SlidingMenuSharp.Resource.Id.selected_view = global::ECO.Resource.Id.selected_view;
			global::SlidingMenuSharp.Resource.Id.slidingmenumain = global::ECO.Resource.Id.slidingmenumain;
			
			global::SlidingMenuSharp.Resource.Layout.slidingmenumain = global::ECO.Resource.Layout.slidingmenumain;
			
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu = global::ECO.Resource.Styleable.SlidingMenu;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_behindOffset = global::ECO.Resource.Styleable.SlidingMenu_behindOffset;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_behindScrollScale = global::ECO.Resource.Styleable.SlidingMenu_behindScrollScale;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_behindWidth = global::ECO.Resource.Styleable.SlidingMenu_behindWidth;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_fadeDegree = global::ECO.Resource.Styleable.SlidingMenu_fadeDegree;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_fadeEnabled = global::ECO.Resource.Styleable.SlidingMenu_fadeEnabled;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_mode = global::ECO.Resource.Styleable.SlidingMenu_mode;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_selectorDrawable = global::ECO.Resource.Styleable.SlidingMenu_selectorDrawable;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_selectorEnabled = global::ECO.Resource.Styleable.SlidingMenu_selectorEnabled;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_shadowDrawable = global::ECO.Resource.Styleable.SlidingMenu_shadowDrawable;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_shadowWidth = global::ECO.Resource.Styleable.SlidingMenu_shadowWidth;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_touchModeAbove = global::ECO.Resource.Styleable.SlidingMenu_touchModeAbove;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_touchModeBehind = global::ECO.Resource.Styleable.SlidingMenu_touchModeBehind;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_viewAbove = global::ECO.Resource.Styleable.SlidingMenu_viewAbove;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_viewBehind = global::ECO.Resource.Styleable.SlidingMenu_viewBehind;
			global::StickyListHeaders.Resource.String.ApplicationName = global::ECO.Resource.String.ApplicationName;
			global::StickyListHeaders.Resource.String.Hello = global::ECO.Resource.String.Hello;
			
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.behindOffset = global::ECO.Resource.Attribute.behindOffset;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.behindScrollScale = global::ECO.Resource.Attribute.behindScrollScale;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.behindWidth = global::ECO.Resource.Attribute.behindWidth;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.centered = global::ECO.Resource.Attribute.centered;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.clipPadding = global::ECO.Resource.Attribute.clipPadding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.fadeDegree = global::ECO.Resource.Attribute.fadeDegree;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.fadeDelay = global::ECO.Resource.Attribute.fadeDelay;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.fadeEnabled = global::ECO.Resource.Attribute.fadeEnabled;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.fadeLength = global::ECO.Resource.Attribute.fadeLength;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.fades = global::ECO.Resource.Attribute.fades;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.fillColor = global::ECO.Resource.Attribute.fillColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.footerColor = global::ECO.Resource.Attribute.footerColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.footerIndicatorHeight = global::ECO.Resource.Attribute.footerIndicatorHeight;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.footerIndicatorStyle = global::ECO.Resource.Attribute.footerIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.footerIndicatorUnderlinePadding = global::ECO.Resource.Attribute.footerIndicatorUnderlinePadding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.footerLineHeight = global::ECO.Resource.Attribute.footerLineHeight;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.footerPadding = global::ECO.Resource.Attribute.footerPadding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.gapWidth = global::ECO.Resource.Attribute.gapWidth;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.linePosition = global::ECO.Resource.Attribute.linePosition;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.lineWidth = global::ECO.Resource.Attribute.lineWidth;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.mode = global::ECO.Resource.Attribute.mode;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.pageColor = global::ECO.Resource.Attribute.pageColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.radius = global::ECO.Resource.Attribute.radius;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.selectedBold = global::ECO.Resource.Attribute.selectedBold;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.selectedColor = global::ECO.Resource.Attribute.selectedColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.selectorDrawable = global::ECO.Resource.Attribute.selectorDrawable;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.selectorEnabled = global::ECO.Resource.Attribute.selectorEnabled;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.shadowDrawable = global::ECO.Resource.Attribute.shadowDrawable;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.shadowWidth = global::ECO.Resource.Attribute.shadowWidth;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.snap = global::ECO.Resource.Attribute.snap;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.strokeColor = global::ECO.Resource.Attribute.strokeColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.strokeWidth = global::ECO.Resource.Attribute.strokeWidth;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.titlePadding = global::ECO.Resource.Attribute.titlePadding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.topPadding = global::ECO.Resource.Attribute.topPadding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.touchModeAbove = global::ECO.Resource.Attribute.touchModeAbove;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.touchModeBehind = global::ECO.Resource.Attribute.touchModeBehind;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.unselectedColor = global::ECO.Resource.Attribute.unselectedColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.viewAbove = global::ECO.Resource.Attribute.viewAbove;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.viewBehind = global::ECO.Resource.Attribute.viewBehind;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.vpiCirclePageIndicatorStyle = global::ECO.Resource.Attribute.vpiCirclePageIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.vpiIconPageIndicatorStyle = global::ECO.Resource.Attribute.vpiIconPageIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.vpiLinePageIndicatorStyle = global::ECO.Resource.Attribute.vpiLinePageIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.vpiTabPageIndicatorStyle = global::ECO.Resource.Attribute.vpiTabPageIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.vpiTitlePageIndicatorStyle = global::ECO.Resource.Attribute.vpiTitlePageIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Attribute.vpiUnderlinePageIndicatorStyle = global::ECO.Resource.Attribute.vpiUnderlinePageIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Boolean.default_circle_indicator_centered = global::ECO.Resource.Boolean.default_circle_indicator_centered;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Boolean.default_circle_indicator_snap = global::ECO.Resource.Boolean.default_circle_indicator_snap;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Boolean.default_line_indicator_centered = global::ECO.Resource.Boolean.default_line_indicator_centered;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Boolean.default_title_indicator_selected_bold = global::ECO.Resource.Boolean.default_title_indicator_selected_bold;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Boolean.default_underline_indicator_fades = global::ECO.Resource.Boolean.default_underline_indicator_fades;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.default_circle_indicator_fill_color = global::ECO.Resource.Color.default_circle_indicator_fill_color;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.default_circle_indicator_page_color = global::ECO.Resource.Color.default_circle_indicator_page_color;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.default_circle_indicator_stroke_color = global::ECO.Resource.Color.default_circle_indicator_stroke_color;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.default_line_indicator_selected_color = global::ECO.Resource.Color.default_line_indicator_selected_color;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.default_line_indicator_unselected_color = global::ECO.Resource.Color.default_line_indicator_unselected_color;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.default_title_indicator_footer_color = global::ECO.Resource.Color.default_title_indicator_footer_color;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.default_title_indicator_selected_color = global::ECO.Resource.Color.default_title_indicator_selected_color;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.default_title_indicator_text_color = global::ECO.Resource.Color.default_title_indicator_text_color;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.default_underline_indicator_selected_color = global::ECO.Resource.Color.default_underline_indicator_selected_color;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.vpi__background_holo_dark = global::ECO.Resource.Color.vpi__background_holo_dark;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.vpi__background_holo_light = global::ECO.Resource.Color.vpi__background_holo_light;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_disabled_holo_dark = global::ECO.Resource.Color.vpi__bright_foreground_disabled_holo_dark;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_disabled_holo_light = global::ECO.Resource.Color.vpi__bright_foreground_disabled_holo_light;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_holo_dark = global::ECO.Resource.Color.vpi__bright_foreground_holo_dark;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_holo_light = global::ECO.Resource.Color.vpi__bright_foreground_holo_light;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_inverse_holo_dark = global::ECO.Resource.Color.vpi__bright_foreground_inverse_holo_dark;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_inverse_holo_light = global::ECO.Resource.Color.vpi__bright_foreground_inverse_holo_light;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.vpi__dark_theme = global::ECO.Resource.Color.vpi__dark_theme;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.vpi__light_theme = global::ECO.Resource.Color.vpi__light_theme;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Color.vpi__white = global::ECO.Resource.Color.vpi__white;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_circle_indicator_radius = global::ECO.Resource.Dimension.default_circle_indicator_radius;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_circle_indicator_stroke_width = global::ECO.Resource.Dimension.default_circle_indicator_stroke_width;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_line_indicator_gap_width = global::ECO.Resource.Dimension.default_line_indicator_gap_width;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_line_indicator_line_width = global::ECO.Resource.Dimension.default_line_indicator_line_width;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_line_indicator_stroke_width = global::ECO.Resource.Dimension.default_line_indicator_stroke_width;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_clip_padding = global::ECO.Resource.Dimension.default_title_indicator_clip_padding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_indicator_height = global::ECO.Resource.Dimension.default_title_indicator_footer_indicator_height;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_indicator_underline_padding = global::ECO.Resource.Dimension.default_title_indicator_footer_indicator_underline_padding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_line_height = global::ECO.Resource.Dimension.default_title_indicator_footer_line_height;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_padding = global::ECO.Resource.Dimension.default_title_indicator_footer_padding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_text_size = global::ECO.Resource.Dimension.default_title_indicator_text_size;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_title_padding = global::ECO.Resource.Dimension.default_title_indicator_title_padding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_top_padding = global::ECO.Resource.Dimension.default_title_indicator_top_padding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_indicator = global::ECO.Resource.Drawable.vpi__tab_indicator;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_selected_focused_holo = global::ECO.Resource.Drawable.vpi__tab_selected_focused_holo;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_selected_holo = global::ECO.Resource.Drawable.vpi__tab_selected_holo;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_selected_pressed_holo = global::ECO.Resource.Drawable.vpi__tab_selected_pressed_holo;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_unselected_focused_holo = global::ECO.Resource.Drawable.vpi__tab_unselected_focused_holo;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_unselected_holo = global::ECO.Resource.Drawable.vpi__tab_unselected_holo;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_unselected_pressed_holo = global::ECO.Resource.Drawable.vpi__tab_unselected_pressed_holo;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Id.bottom = global::ECO.Resource.Id.bottom;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Id.fullscreen = global::ECO.Resource.Id.fullscreen;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Id.left = global::ECO.Resource.Id.left;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Id.margin = global::ECO.Resource.Id.margin;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Id.none = global::ECO.Resource.Id.none;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Id.right = global::ECO.Resource.Id.right;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Id.selected_view = global::ECO.Resource.Id.selected_view;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Id.slidingmenumain = global::ECO.Resource.Id.slidingmenumain;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Id.top = global::ECO.Resource.Id.top;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Id.triangle = global::ECO.Resource.Id.triangle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Id.underline = global::ECO.Resource.Id.underline;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Integer.default_circle_indicator_orientation = global::ECO.Resource.Integer.default_circle_indicator_orientation;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Integer.default_title_indicator_footer_indicator_style = global::ECO.Resource.Integer.default_title_indicator_footer_indicator_style;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Integer.default_title_indicator_line_position = global::ECO.Resource.Integer.default_title_indicator_line_position;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Integer.default_underline_indicator_fade_delay = global::ECO.Resource.Integer.default_underline_indicator_fade_delay;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Integer.default_underline_indicator_fade_length = global::ECO.Resource.Integer.default_underline_indicator_fade_length;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Layout.slidingmenumain = global::ECO.Resource.Layout.slidingmenumain;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Style.TextAppearance_TabPageIndicator = global::ECO.Resource.Style.TextAppearance_TabPageIndicator;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Style.Theme_PageIndicatorDefaults = global::ECO.Resource.Style.Theme_PageIndicatorDefaults;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Style.Widget = global::ECO.Resource.Style.Widget;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Style.Widget_IconPageIndicator = global::ECO.Resource.Style.Widget_IconPageIndicator;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Style.Widget_TabPageIndicator = global::ECO.Resource.Style.Widget_TabPageIndicator;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Style.Widget_TabPageIndicator_Text = global::ECO.Resource.Style.Widget_TabPageIndicator_Text;
			
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator = global::ECO.Resource.Styleable.CirclePageIndicator;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_android_background = global::ECO.Resource.Styleable.CirclePageIndicator_android_background;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_android_orientation = global::ECO.Resource.Styleable.CirclePageIndicator_android_orientation;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_centered = global::ECO.Resource.Styleable.CirclePageIndicator_centered;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_fillColor = global::ECO.Resource.Styleable.CirclePageIndicator_fillColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_pageColor = global::ECO.Resource.Styleable.CirclePageIndicator_pageColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_radius = global::ECO.Resource.Styleable.CirclePageIndicator_radius;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_snap = global::ECO.Resource.Styleable.CirclePageIndicator_snap;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_strokeColor = global::ECO.Resource.Styleable.CirclePageIndicator_strokeColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_strokeWidth = global::ECO.Resource.Styleable.CirclePageIndicator_strokeWidth;
			
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator = global::ECO.Resource.Styleable.LinePageIndicator;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_android_background = global::ECO.Resource.Styleable.LinePageIndicator_android_background;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_centered = global::ECO.Resource.Styleable.LinePageIndicator_centered;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_gapWidth = global::ECO.Resource.Styleable.LinePageIndicator_gapWidth;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_lineWidth = global::ECO.Resource.Styleable.LinePageIndicator_lineWidth;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_selectedColor = global::ECO.Resource.Styleable.LinePageIndicator_selectedColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_strokeWidth = global::ECO.Resource.Styleable.LinePageIndicator_strokeWidth;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_unselectedColor = global::ECO.Resource.Styleable.LinePageIndicator_unselectedColor;
			
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu = global::ECO.Resource.Styleable.SlidingMenu;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_behindOffset = global::ECO.Resource.Styleable.SlidingMenu_behindOffset;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_behindScrollScale = global::ECO.Resource.Styleable.SlidingMenu_behindScrollScale;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_behindWidth = global::ECO.Resource.Styleable.SlidingMenu_behindWidth;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_fadeDegree = global::ECO.Resource.Styleable.SlidingMenu_fadeDegree;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_fadeEnabled = global::ECO.Resource.Styleable.SlidingMenu_fadeEnabled;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_mode = global::ECO.Resource.Styleable.SlidingMenu_mode;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_selectorDrawable = global::ECO.Resource.Styleable.SlidingMenu_selectorDrawable;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_selectorEnabled = global::ECO.Resource.Styleable.SlidingMenu_selectorEnabled;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_shadowDrawable = global::ECO.Resource.Styleable.SlidingMenu_shadowDrawable;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_shadowWidth = global::ECO.Resource.Styleable.SlidingMenu_shadowWidth;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_touchModeAbove = global::ECO.Resource.Styleable.SlidingMenu_touchModeAbove;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_touchModeBehind = global::ECO.Resource.Styleable.SlidingMenu_touchModeBehind;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_viewAbove = global::ECO.Resource.Styleable.SlidingMenu_viewAbove;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.SlidingMenu_viewBehind = global::ECO.Resource.Styleable.SlidingMenu_viewBehind;
			
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator = global::ECO.Resource.Styleable.TitlePageIndicator;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_android_background = global::ECO.Resource.Styleable.TitlePageIndicator_android_background;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_android_textColor = global::ECO.Resource.Styleable.TitlePageIndicator_android_textColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_android_textSize = global::ECO.Resource.Styleable.TitlePageIndicator_android_textSize;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_clipPadding = global::ECO.Resource.Styleable.TitlePageIndicator_clipPadding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerColor = global::ECO.Resource.Styleable.TitlePageIndicator_footerColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerIndicatorHeight = global::ECO.Resource.Styleable.TitlePageIndicator_footerIndicatorHeight;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerIndicatorStyle = global::ECO.Resource.Styleable.TitlePageIndicator_footerIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerIndicatorUnderlinePadding = global::ECO.Resource.Styleable.TitlePageIndicator_footerIndicatorUnderlinePadding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerLineHeight = global::ECO.Resource.Styleable.TitlePageIndicator_footerLineHeight;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerPadding = global::ECO.Resource.Styleable.TitlePageIndicator_footerPadding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_linePosition = global::ECO.Resource.Styleable.TitlePageIndicator_linePosition;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_selectedBold = global::ECO.Resource.Styleable.TitlePageIndicator_selectedBold;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_selectedColor = global::ECO.Resource.Styleable.TitlePageIndicator_selectedColor;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_titlePadding = global::ECO.Resource.Styleable.TitlePageIndicator_titlePadding;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_topPadding = global::ECO.Resource.Styleable.TitlePageIndicator_topPadding;
			
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator = global::ECO.Resource.Styleable.UnderlinePageIndicator;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_android_background = global::ECO.Resource.Styleable.UnderlinePageIndicator_android_background;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_fadeDelay = global::ECO.Resource.Styleable.UnderlinePageIndicator_fadeDelay;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_fadeLength = global::ECO.Resource.Styleable.UnderlinePageIndicator_fadeLength;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_fades = global::ECO.Resource.Styleable.UnderlinePageIndicator_fades;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_selectedColor = global::ECO.Resource.Styleable.UnderlinePageIndicator_selectedColor;
			
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator = global::ECO.Resource.Styleable.ViewPagerIndicator;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiCirclePageIndicatorStyle = global::ECO.Resource.Styleable.ViewPagerIndicator_vpiCirclePageIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiIconPageIndicatorStyle = global::ECO.Resource.Styleable.ViewPagerIndicator_vpiIconPageIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiLinePageIndicatorStyle = global::ECO.Resource.Styleable.ViewPagerIndicator_vpiLinePageIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiTabPageIndicatorStyle = global::ECO.Resource.Styleable.ViewPagerIndicator_vpiTabPageIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiTitlePageIndicatorStyle = global::ECO.Resource.Styleable.ViewPagerIndicator_vpiTitlePageIndicatorStyle;
			global::DK.Fenrimex.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiUnderlinePageIndicatorStyle = global::ECO.Resource.Styleable.ViewPagerIndicator_vpiUnderlinePageIndicatorStyle;
		}
		
		public class Animation
		{
			
			// aapt resource value: 0x7f040000
			public const int accelerate_cubic = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int close_main = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int close_next = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int decelerate_cubic = 2130968579;
			
			// aapt resource value: 0x7f04000b
			public const int enter_bottom = 2130968587;
			
			// aapt resource value: 0x7f040004
			public const int fade_in_out = 2130968580;
			
			// aapt resource value: 0x7f04000c
			public const int fadein = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int fadeout = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int hold = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int in_left = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int left_to_right_end = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int left_to_right_start = 2130968593;
			
			// aapt resource value: 0x7f040005
			public const int LinearInterpolator = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int open_main = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int open_next = 2130968583;
			
			// aapt resource value: 0x7f040012
			public const int out_right = 2130968594;
			
			// aapt resource value: 0x7f040008
			public const int popup_hide = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int popup_show = 2130968585;
			
			// aapt resource value: 0x7f040013
			public const int pull_in_left = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int pull_in_right = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int push_out_left = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int push_out_right = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int push_right_in = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int push_right_out = 2130968600;
			
			// aapt resource value: 0x7f04000a
			public const int rotate = 2130968586;
			
			// aapt resource value: 0x7f040019
			public const int slide_in_right = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int slide_out_bottom = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int slide_out_left = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int slide_out_top = 2130968604;
			
			static Animation()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation()
			{
			}
		}
		
		public class Array
		{
			
			// aapt resource value: 0x7f0d0002
			public const int Day_array = 2131558402;
			
			// aapt resource value: 0x7f0d0003
			public const int driver_mode = 2131558403;
			
			// aapt resource value: 0x7f0d0001
			public const int spinner_date_ranges = 2131558401;
			
			// aapt resource value: 0x7f0d0000
			public const int tabs = 2131558400;
			
			static Array()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array()
			{
			}
		}
		
		public class Attribute
		{
			
			// aapt resource value: 0x7f010000
			public const int adSize = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int adUnitId = 2130771969;
			
			// aapt resource value: 0x7f010032
			public const int behindOffset = 2130772018;
			
			// aapt resource value: 0x7f010034
			public const int behindScrollScale = 2130772020;
			
			// aapt resource value: 0x7f010033
			public const int behindWidth = 2130772019;
			
			// aapt resource value: 0x7f010003
			public const int cameraBearing = 2130771971;
			
			// aapt resource value: 0x7f010004
			public const int cameraTargetLat = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int cameraTargetLng = 2130771973;
			
			// aapt resource value: 0x7f010006
			public const int cameraTilt = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int cameraZoom = 2130771975;
			
			// aapt resource value: 0x7f010016
			public const int centered = 2130771990;
			
			// aapt resource value: 0x7f010021
			public const int clipPadding = 2130772001;
			
			// aapt resource value: 0x7f01003a
			public const int fadeDegree = 2130772026;
			
			// aapt resource value: 0x7f01002d
			public const int fadeDelay = 2130772013;
			
			// aapt resource value: 0x7f010039
			public const int fadeEnabled = 2130772025;
			
			// aapt resource value: 0x7f01002e
			public const int fadeLength = 2130772014;
			
			// aapt resource value: 0x7f01002c
			public const int fades = 2130772012;
			
			// aapt resource value: 0x7f01001a
			public const int fillColor = 2130771994;
			
			// aapt resource value: 0x7f010022
			public const int footerColor = 2130772002;
			
			// aapt resource value: 0x7f010025
			public const int footerIndicatorHeight = 2130772005;
			
			// aapt resource value: 0x7f010024
			public const int footerIndicatorStyle = 2130772004;
			
			// aapt resource value: 0x7f010026
			public const int footerIndicatorUnderlinePadding = 2130772006;
			
			// aapt resource value: 0x7f010023
			public const int footerLineHeight = 2130772003;
			
			// aapt resource value: 0x7f010027
			public const int footerPadding = 2130772007;
			
			// aapt resource value: 0x7f010020
			public const int gapWidth = 2130772000;
			
			// aapt resource value: 0x7f010028
			public const int linePosition = 2130772008;
			
			// aapt resource value: 0x7f01001f
			public const int lineWidth = 2130771999;
			
			// aapt resource value: 0x7f010002
			public const int mapType = 2130771970;
			
			// aapt resource value: 0x7f01002f
			public const int mode = 2130772015;
			
			// aapt resource value: 0x7f01001b
			public const int pageColor = 2130771995;
			
			// aapt resource value: 0x7f01001c
			public const int radius = 2130771996;
			
			// aapt resource value: 0x7f010029
			public const int selectedBold = 2130772009;
			
			// aapt resource value: 0x7f010017
			public const int selectedColor = 2130771991;
			
			// aapt resource value: 0x7f01003c
			public const int selectorDrawable = 2130772028;
			
			// aapt resource value: 0x7f01003b
			public const int selectorEnabled = 2130772027;
			
			// aapt resource value: 0x7f010037
			public const int shadowDrawable = 2130772023;
			
			// aapt resource value: 0x7f010038
			public const int shadowWidth = 2130772024;
			
			// aapt resource value: 0x7f01001d
			public const int snap = 2130771997;
			
			// aapt resource value: 0x7f01001e
			public const int strokeColor = 2130771998;
			
			// aapt resource value: 0x7f010018
			public const int strokeWidth = 2130771992;
			
			// aapt resource value: 0x7f01002a
			public const int titlePadding = 2130772010;
			
			// aapt resource value: 0x7f01002b
			public const int topPadding = 2130772011;
			
			// aapt resource value: 0x7f010035
			public const int touchModeAbove = 2130772021;
			
			// aapt resource value: 0x7f010036
			public const int touchModeBehind = 2130772022;
			
			// aapt resource value: 0x7f010008
			public const int uiCompass = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int uiRotateGestures = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int uiScrollGestures = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public const int uiTiltGestures = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public const int uiZoomControls = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public const int uiZoomGestures = 2130771981;
			
			// aapt resource value: 0x7f010019
			public const int unselectedColor = 2130771993;
			
			// aapt resource value: 0x7f01000e
			public const int useViewLifecycle = 2130771982;
			
			// aapt resource value: 0x7f010030
			public const int viewAbove = 2130772016;
			
			// aapt resource value: 0x7f010031
			public const int viewBehind = 2130772017;
			
			// aapt resource value: 0x7f010010
			public const int vpiCirclePageIndicatorStyle = 2130771984;
			
			// aapt resource value: 0x7f010011
			public const int vpiIconPageIndicatorStyle = 2130771985;
			
			// aapt resource value: 0x7f010012
			public const int vpiLinePageIndicatorStyle = 2130771986;
			
			// aapt resource value: 0x7f010014
			public const int vpiTabPageIndicatorStyle = 2130771988;
			
			// aapt resource value: 0x7f010013
			public const int vpiTitlePageIndicatorStyle = 2130771987;
			
			// aapt resource value: 0x7f010015
			public const int vpiUnderlinePageIndicatorStyle = 2130771989;
			
			// aapt resource value: 0x7f01000f
			public const int zOrderOnTop = 2130771983;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Boolean
		{
			
			// aapt resource value: 0x7f090000
			public const int default_circle_indicator_centered = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int default_circle_indicator_snap = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int default_line_indicator_centered = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int default_title_indicator_selected_bold = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int default_underline_indicator_fades = 2131296260;
			
			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f060009
			public const int common_action_bar_splitter = 2131099657;
			
			// aapt resource value: 0x7f060000
			public const int common_signin_btn_dark_text_default = 2131099648;
			
			// aapt resource value: 0x7f060002
			public const int common_signin_btn_dark_text_disabled = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int common_signin_btn_dark_text_focused = 2131099651;
			
			// aapt resource value: 0x7f060001
			public const int common_signin_btn_dark_text_pressed = 2131099649;
			
			// aapt resource value: 0x7f060008
			public const int common_signin_btn_default_background = 2131099656;
			
			// aapt resource value: 0x7f060004
			public const int common_signin_btn_light_text_default = 2131099652;
			
			// aapt resource value: 0x7f060006
			public const int common_signin_btn_light_text_disabled = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int common_signin_btn_light_text_focused = 2131099655;
			
			// aapt resource value: 0x7f060005
			public const int common_signin_btn_light_text_pressed = 2131099653;
			
			// aapt resource value: 0x7f06002b
			public const int common_signin_btn_text_dark = 2131099691;
			
			// aapt resource value: 0x7f06002c
			public const int common_signin_btn_text_light = 2131099692;
			
			// aapt resource value: 0x7f06002f
			public const int csl_green = 2131099695;
			
			// aapt resource value: 0x7f060030
			public const int csl_red = 2131099696;
			
			// aapt resource value: 0x7f060031
			public const int csl_yellow = 2131099697;
			
			// aapt resource value: 0x7f060025
			public const int dark_font = 2131099685;
			
			// aapt resource value: 0x7f060013
			public const int default_circle_indicator_fill_color = 2131099667;
			
			// aapt resource value: 0x7f060014
			public const int default_circle_indicator_page_color = 2131099668;
			
			// aapt resource value: 0x7f060015
			public const int default_circle_indicator_stroke_color = 2131099669;
			
			// aapt resource value: 0x7f060016
			public const int default_line_indicator_selected_color = 2131099670;
			
			// aapt resource value: 0x7f060017
			public const int default_line_indicator_unselected_color = 2131099671;
			
			// aapt resource value: 0x7f060018
			public const int default_title_indicator_footer_color = 2131099672;
			
			// aapt resource value: 0x7f060019
			public const int default_title_indicator_selected_color = 2131099673;
			
			// aapt resource value: 0x7f06001a
			public const int default_title_indicator_text_color = 2131099674;
			
			// aapt resource value: 0x7f06001b
			public const int default_underline_indicator_selected_color = 2131099675;
			
			// aapt resource value: 0x7f060020
			public const int eco_main = 2131099680;
			
			// aapt resource value: 0x7f060021
			public const int eco_main_dark = 2131099681;
			
			// aapt resource value: 0x7f060022
			public const int eco_mint = 2131099682;
			
			// aapt resource value: 0x7f060023
			public const int eco_mint_dark = 2131099683;
			
			// aapt resource value: 0x7f060024
			public const int eco_mint_darkest = 2131099684;
			
			// aapt resource value: 0x7f060032
			public const int g_bg = 2131099698;
			
			// aapt resource value: 0x7f06002a
			public const int green = 2131099690;
			
			// aapt resource value: 0x7f060026
			public const int login_bg = 2131099686;
			
			// aapt resource value: 0x7f060033
			public const int menu_item_single_text_color = 2131099699;
			
			// aapt resource value: 0x7f060028
			public const int orange = 2131099688;
			
			// aapt resource value: 0x7f060027
			public const int pressed = 2131099687;
			
			// aapt resource value: 0x7f06001c
			public const int pressed_eco = 2131099676;
			
			// aapt resource value: 0x7f060034
			public const int r_bg = 2131099700;
			
			// aapt resource value: 0x7f060029
			public const int red = 2131099689;
			
			// aapt resource value: 0x7f06001d
			public const int separator = 2131099677;
			
			// aapt resource value: 0x7f06000b
			public const int vpi__background_holo_dark = 2131099659;
			
			// aapt resource value: 0x7f06000c
			public const int vpi__background_holo_light = 2131099660;
			
			// aapt resource value: 0x7f06000f
			public const int vpi__bright_foreground_disabled_holo_dark = 2131099663;
			
			// aapt resource value: 0x7f060010
			public const int vpi__bright_foreground_disabled_holo_light = 2131099664;
			
			// aapt resource value: 0x7f06000d
			public const int vpi__bright_foreground_holo_dark = 2131099661;
			
			// aapt resource value: 0x7f06000e
			public const int vpi__bright_foreground_holo_light = 2131099662;
			
			// aapt resource value: 0x7f060011
			public const int vpi__bright_foreground_inverse_holo_dark = 2131099665;
			
			// aapt resource value: 0x7f060012
			public const int vpi__bright_foreground_inverse_holo_light = 2131099666;
			
			// aapt resource value: 0x7f06002d
			public const int vpi__dark_theme = 2131099693;
			
			// aapt resource value: 0x7f06002e
			public const int vpi__light_theme = 2131099694;
			
			// aapt resource value: 0x7f06000a
			public const int vpi__white = 2131099658;
			
			// aapt resource value: 0x7f06001e
			public const int white = 2131099678;
			
			// aapt resource value: 0x7f06001f
			public const int windowBG = 2131099679;
			
			// aapt resource value: 0x7f060035
			public const int y_bg = 2131099701;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			
			// aapt resource value: 0x7f0a0000
			public const int default_circle_indicator_radius = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int default_circle_indicator_stroke_width = 2131361793;
			
			// aapt resource value: 0x7f0a0003
			public const int default_line_indicator_gap_width = 2131361795;
			
			// aapt resource value: 0x7f0a0002
			public const int default_line_indicator_line_width = 2131361794;
			
			// aapt resource value: 0x7f0a0004
			public const int default_line_indicator_stroke_width = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int default_title_indicator_clip_padding = 2131361797;
			
			// aapt resource value: 0x7f0a0007
			public const int default_title_indicator_footer_indicator_height = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int default_title_indicator_footer_indicator_underline_padding = 2131361800;
			
			// aapt resource value: 0x7f0a0006
			public const int default_title_indicator_footer_line_height = 2131361798;
			
			// aapt resource value: 0x7f0a0009
			public const int default_title_indicator_footer_padding = 2131361801;
			
			// aapt resource value: 0x7f0a000a
			public const int default_title_indicator_text_size = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public const int default_title_indicator_title_padding = 2131361803;
			
			// aapt resource value: 0x7f0a000c
			public const int default_title_indicator_top_padding = 2131361804;
			
			// aapt resource value: 0x7f0a000e
			public const int list_padding = 2131361806;
			
			// aapt resource value: 0x7f0a000f
			public const int shadow_width = 2131361807;
			
			// aapt resource value: 0x7f0a000d
			public const int slidingmenu_offset = 2131361805;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int ab_background_textured_eco = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int ab_bottom_solid_eco = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int ab_solid_eco = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int ab_stacked_solid_eco = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int ab_texture_tile_eco = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int ab_transparent_eco = 2130837509;
			
			// aapt resource value: 0x7f020094
			public const int activity_account_icon = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int activity_alarms_icon = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int activity_settings_icon = 2130837654;
			
			// aapt resource value: 0x7f020006
			public const int alarm_battery = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int alarm_default = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int alarm_lock = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int alarm_speed = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int alarm_unlock = 2130837514;
			
			// aapt resource value: 0x7f020097
			public const int androidnotification = 2130837655;
			
			// aapt resource value: 0x7f02000b
			public const int arrow_up = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int bar_active = 2130837516;
			
			// aapt resource value: 0x7f020098
			public const int behave_default = 2130837656;
			
			// aapt resource value: 0x7f02000d
			public const int bg = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int bg2 = 2130837518;
			
			// aapt resource value: 0x7f020099
			public const int bg_drivers_active = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int bg_drivers_disactive = 2130837658;
			
			// aapt resource value: 0x7f02000f
			public const int bt_def_selector = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int bt_mint = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int bt_mint2 = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int bt_selector = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int btbg = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int btbg2 = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int btn_cab_done_default_eco = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int btn_cab_done_eco = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int btn_cab_done_focused_eco = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int btn_cab_done_pressed_eco = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int button_bg = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int cab_background_bottom_eco = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int cab_background_top_eco = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int cancel_select = 2130837532;
			
			// aapt resource value: 0x7f02009b
			public const int car_left = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int car_right = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int car_speed = 2130837661;
			
			// aapt resource value: 0x7f02001d
			public const int circle = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int circle_orange = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int common_signin_btn_icon_dark = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int common_signin_btn_icon_disabled_dark = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int common_signin_btn_icon_disabled_focus_light = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int common_signin_btn_icon_disabled_light = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int common_signin_btn_icon_focus_dark = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int common_signin_btn_icon_focus_light = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int common_signin_btn_icon_light = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int common_signin_btn_icon_normal_dark = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int common_signin_btn_icon_normal_light = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int common_signin_btn_icon_pressed_dark = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int common_signin_btn_icon_pressed_light = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int common_signin_btn_text_dark = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int common_signin_btn_text_disabled_dark = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int common_signin_btn_text_disabled_focus_dark = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int common_signin_btn_text_disabled_focus_light = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int common_signin_btn_text_disabled_light = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int common_signin_btn_text_focus_dark = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int common_signin_btn_text_focus_light = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int common_signin_btn_text_light = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int common_signin_btn_text_normal_dark = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int common_signin_btn_text_normal_light = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int common_signin_btn_text_pressed_dark = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int common_signin_btn_text_pressed_light = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int edittext_def_selector = 2130837559;
			
			// aapt resource value: 0x7f02009e
			public const int finish = 2130837662;
			
			// aapt resource value: 0x7f020038
			public const int hour_from = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int hour_to = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int ic_alarm = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int ic_alert_header = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int ic_b_def = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int ic_b_left = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int ic_b_right = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int ic_b_speed = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int ic_calendar = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int ic_distance = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int ic_driver = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int ic_driving_time = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int ic_events = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int ic_home = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int ic_logo = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int ic_logout = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int ic_more = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int ic_obd = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int ic_plusone_medium_off_client = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int ic_plusone_small_off_client = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int ic_plusone_standard_off_client = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int ic_plusone_tall_off_client = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int ic_profile = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int ic_refresh = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int ic_road = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int ic_route_alarms = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int ic_route_cost = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int ic_route_distance = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int ic_route_fuel = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int ic_route_speed = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int ic_route_time = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int ic_settings = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int ic_slides_arrow_const = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int ic_slides_arrow_down = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int ic_slides_arrow_up = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int Icon = 2130837595;
			
			// aapt resource value: 0x7f02009f
			public const int icon_evt_obd = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int icon_evt_obd_offline = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int icon_evt_obd_online = 2130837665;
			
			// aapt resource value: 0x7f02005c
			public const int indicator = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int light_button = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int light_button_text = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int list_focused_eco = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int list_routes_checkable_selector = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int list_routes_selector = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int logo = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int logomain = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int m_end = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int m_start = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int menu_dropdown_panel_eco = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int multiselect_edittext = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int new_indicator = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int position = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int pressed_background_eco = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int progress_bg_eco = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int progress_horizontal_eco = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int progress_primary_eco = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int progress_secondary_eco = 2130837614;
			
			// aapt resource value: 0x7f0200a2
			public const int regeln2 = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int regeln3 = 2130837667;
			
			// aapt resource value: 0x7f02006f
			public const int selectable_background_eco = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int selector_empty = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int selector_full = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int selector_transparent = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int shadow = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int spinner_ab_default_eco = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int spinner_ab_disabled_eco = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int spinner_ab_focused_eco = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int spinner_ab_pressed_eco = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int spinner_background_ab_eco = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int spinner_selectable = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int splash = 2130837626;
			
			// aapt resource value: 0x7f0200a4
			public const int start = 2130837668;
			
			// aapt resource value: 0x7f02007b
			public const int staticmap = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int tab_indicator_ab_eco = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int tab_selected_eco = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int tab_selected_focused_eco = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int tab_selected_pressed_eco = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int tab_unselected_eco = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int tab_unselected_focused_eco = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int tab_unselected_pressed_eco = 2130837634;
			
			// aapt resource value: 0x7f0200a5
			public const int TabButtonBg = 2130837669;
			
			// aapt resource value: 0x7f020083
			public const int tag_bg = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int tag_private_bg = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int tut_1 = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int tut_2 = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int tut_3 = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int tut_4 = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int tut_5 = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int tut_6 = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int tut_7 = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int tut_8 = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int vpi__tab_indicator = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int vpi__tab_selected_focused_holo = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int vpi__tab_selected_holo = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int vpi__tab_selected_pressed_holo = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int vpi__tab_unselected_focused_holo = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int vpi__tab_unselected_holo = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int vpi__tab_unselected_pressed_holo = 2130837651;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f0c00bb
			public const int AccelerationLineBtn = 2131493051;
			
			// aapt resource value: 0x7f0c008d
			public const int addressBG = 2131493005;
			
			// aapt resource value: 0x7f0c001b
			public const int alarmItemContainer = 2131492891;
			
			// aapt resource value: 0x7f0c0020
			public const int alarm_status = 2131492896;
			
			// aapt resource value: 0x7f0c00bc
			public const int alarms = 2131493052;
			
			// aapt resource value: 0x7f0c00bd
			public const int alarms_list = 2131493053;
			
			// aapt resource value: 0x7f0c0008
			public const int bottom = 2131492872;
			
			// aapt resource value: 0x7f0c00be
			public const int BreakLineBtn = 2131493054;
			
			// aapt resource value: 0x7f0c009f
			public const int btLastLoc = 2131493023;
			
			// aapt resource value: 0x7f0c0027
			public const int btLeft = 2131492903;
			
			// aapt resource value: 0x7f0c0024
			public const int btLogin = 2131492900;
			
			// aapt resource value: 0x7f0c0072
			public const int btMap = 2131492978;
			
			// aapt resource value: 0x7f0c00a7
			public const int btRefreshRank = 2131493031;
			
			// aapt resource value: 0x7f0c0029
			public const int btRight = 2131492905;
			
			// aapt resource value: 0x7f0c00bf
			public const int buttonLeft = 2131493055;
			
			// aapt resource value: 0x7f0c004e
			public const int buttonLogin = 2131492942;
			
			// aapt resource value: 0x7f0c0028
			public const int button_separator = 2131492904;
			
			// aapt resource value: 0x7f0c00c0
			public const int buttonRight = 2131493056;
			
			// aapt resource value: 0x7f0c00c1
			public const int C_ACC = 2131493057;
			
			// aapt resource value: 0x7f0c00c2
			public const int C_BR = 2131493058;
			
			// aapt resource value: 0x7f0c00c3
			public const int C_CUR = 2131493059;
			
			// aapt resource value: 0x7f0c00c4
			public const int C_IDL = 2131493060;
			
			// aapt resource value: 0x7f0c00c5
			public const int C_RPM = 2131493061;
			
			// aapt resource value: 0x7f0c00c6
			public const int C_SP = 2131493062;
			
			// aapt resource value: 0x7f0c00c7
			public const int chkbox = 2131493063;
			
			// aapt resource value: 0x7f0c00ba
			public const int corporateRoute = 2131493050;
			
			// aapt resource value: 0x7f0c00c8
			public const int CurveLineBtn = 2131493064;
			
			// aapt resource value: 0x7f0c00c9
			public const int ECO_BEHAVES_STYLE_FORMAT = 2131493065;
			
			// aapt resource value: 0x7f0c00ca
			public const int ECO_BEHAVES_STYLE_FORMAT_ = 2131493066;
			
			// aapt resource value: 0x7f0c00cb
			public const int ECO_BEHAVES_STYLE_FORMAT__ = 2131493067;
			
			// aapt resource value: 0x7f0c00cc
			public const int ECO_BEHAVES_STYLE_FORMAT___ = 2131493068;
			
			// aapt resource value: 0x7f0c00cd
			public const int ECO_BEHAVES_STYLE_FORMAT____ = 2131493069;
			
			// aapt resource value: 0x7f0c00ce
			public const int ECO_BEHAVES_STYLE_FORMAT_____ = 2131493070;
			
			// aapt resource value: 0x7f0c00cf
			public const int ECO_BOLD_FORMAT = 2131493071;
			
			// aapt resource value: 0x7f0c00d0
			public const int ECO_NORMAL_FORMAT = 2131493072;
			
			// aapt resource value: 0x7f0c002b
			public const int eco_scroll = 2131492907;
			
			// aapt resource value: 0x7f0c002a
			public const int eco_scrollview = 2131492906;
			
			// aapt resource value: 0x7f0c00d1
			public const int editTextCont = 2131493073;
			
			// aapt resource value: 0x7f0c00d2
			public const int fragLeft = 2131493074;
			
			// aapt resource value: 0x7f0c0063
			public const int fragmentContainer = 2131492963;
			
			// aapt resource value: 0x7f0c0023
			public const int frameLayout1 = 2131492899;
			
			// aapt resource value: 0x7f0c000c
			public const int fullscreen = 2131492876;
			
			// aapt resource value: 0x7f0c008a
			public const int header = 2131493002;
			
			// aapt resource value: 0x7f0c0001
			public const int hybrid = 2131492865;
			
			// aapt resource value: 0x7f0c00a2
			public const int ic_refresh = 2131493026;
			
			// aapt resource value: 0x7f0c00d3
			public const int idleLineBtn = 2131493075;
			
			// aapt resource value: 0x7f0c0011
			public const int imageView1 = 2131492881;
			
			// aapt resource value: 0x7f0c00d4
			public const int img_alarm_type = 2131493076;
			
			// aapt resource value: 0x7f0c001c
			public const int imgAlarmType = 2131492892;
			
			// aapt resource value: 0x7f0c006b
			public const int imgMap = 2131492971;
			
			// aapt resource value: 0x7f0c008b
			public const int imgRoute = 2131493003;
			
			// aapt resource value: 0x7f0c004f
			public const int indicator = 2131492943;
			
			// aapt resource value: 0x7f0c00d5
			public const int inroute = 2131493077;
			
			// aapt resource value: 0x7f0c00b8
			public const int item1 = 2131493048;
			
			// aapt resource value: 0x7f0c00d6
			public const int itmMarkTrip = 2131493078;
			
			// aapt resource value: 0x7f0c000a
			public const int left = 2131492874;
			
			// aapt resource value: 0x7f0c0068
			public const int linearContainer = 2131492968;
			
			// aapt resource value: 0x7f0c000f
			public const int linearLayout1 = 2131492879;
			
			// aapt resource value: 0x7f0c0073
			public const int linearLayout10 = 2131492979;
			
			// aapt resource value: 0x7f0c0078
			public const int linearLayout11 = 2131492984;
			
			// aapt resource value: 0x7f0c005a
			public const int linearLayout13 = 2131492954;
			
			// aapt resource value: 0x7f0c0057
			public const int linearLayout14 = 2131492951;
			
			// aapt resource value: 0x7f0c005d
			public const int linearLayout15 = 2131492957;
			
			// aapt resource value: 0x7f0c0056
			public const int linearLayout16 = 2131492950;
			
			// aapt resource value: 0x7f0c008e
			public const int linearLayout18 = 2131493006;
			
			// aapt resource value: 0x7f0c0091
			public const int linearLayout19 = 2131493009;
			
			// aapt resource value: 0x7f0c001d
			public const int linearLayout2 = 2131492893;
			
			// aapt resource value: 0x7f0c0095
			public const int linearLayout20 = 2131493013;
			
			// aapt resource value: 0x7f0c0099
			public const int linearLayout22 = 2131493017;
			
			// aapt resource value: 0x7f0c0097
			public const int linearLayout23 = 2131493015;
			
			// aapt resource value: 0x7f0c009c
			public const int linearLayout25 = 2131493020;
			
			// aapt resource value: 0x7f0c0031
			public const int linearLayout3 = 2131492913;
			
			// aapt resource value: 0x7f0c002e
			public const int linearLayout4 = 2131492910;
			
			// aapt resource value: 0x7f0c0033
			public const int linearLayout5 = 2131492915;
			
			// aapt resource value: 0x7f0c006c
			public const int linearLayout6 = 2131492972;
			
			// aapt resource value: 0x7f0c002c
			public const int linearLayout7 = 2131492908;
			
			// aapt resource value: 0x7f0c006d
			public const int linearLayout8 = 2131492973;
			
			// aapt resource value: 0x7f0c0089
			public const int linearLayout9 = 2131493001;
			
			// aapt resource value: 0x7f0c00d7
			public const int linscrollView = 2131493079;
			
			// aapt resource value: 0x7f0c00d8
			public const int list = 2131493080;
			
			// aapt resource value: 0x7f0c0021
			public const int listViewAlarms = 2131492897;
			
			// aapt resource value: 0x7f0c009d
			public const int listViewRoutes = 2131493021;
			
			// aapt resource value: 0x7f0c00a3
			public const int list_rank = 2131493027;
			
			// aapt resource value: 0x7f0c00d9
			public const int login = 2131493081;
			
			// aapt resource value: 0x7f0c00da
			public const int lv = 2131493082;
			
			// aapt resource value: 0x7f0c0053
			public const int map = 2131492947;
			
			// aapt resource value: 0x7f0c000d
			public const int margin = 2131492877;
			
			// aapt resource value: 0x7f0c00b1
			public const int menu_alarms = 2131493041;
			
			// aapt resource value: 0x7f0c00b4
			public const int menu_cur_position = 2131493044;
			
			// aapt resource value: 0x7f0c00a0
			public const int menu_frame = 2131493024;
			
			// aapt resource value: 0x7f0c00b2
			public const int menu_inroute = 2131493042;
			
			// aapt resource value: 0x7f0c00db
			public const int menu_map = 2131493083;
			
			// aapt resource value: 0x7f0c00b3
			public const int menu_options = 2131493043;
			
			// aapt resource value: 0x7f0c00b6
			public const int menu_private = 2131493046;
			
			// aapt resource value: 0x7f0c00b0
			public const int menu_refresh = 2131493040;
			
			// aapt resource value: 0x7f0c00b5
			public const int menu_settings = 2131493045;
			
			// aapt resource value: 0x7f0c00af
			public const int message = 2131493039;
			
			// aapt resource value: 0x7f0c00dc
			public const int newAlarmStatus = 2131493084;
			
			// aapt resource value: 0x7f0c00dd
			public const int no_alarms = 2131493085;
			
			// aapt resource value: 0x7f0c0002
			public const int none = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public const int normal = 2131492867;
			
			// aapt resource value: 0x7f0c0050
			public const int pager = 2131492944;
			
			// aapt resource value: 0x7f0c0069
			public const int privateContainer = 2131492969;
			
			// aapt resource value: 0x7f0c00de
			public const int privateMessage = 2131493086;
			
			// aapt resource value: 0x7f0c00b9
			public const int privateRoute = 2131493049;
			
			// aapt resource value: 0x7f0c00a4
			public const int progress = 2131493028;
			
			// aapt resource value: 0x7f0c00df
			public const int refresh = 2131493087;
			
			// aapt resource value: 0x7f0c00e0
			public const int refreshBt = 2131493088;
			
			// aapt resource value: 0x7f0c00a5
			public const int refreshContainder = 2131493029;
			
			// aapt resource value: 0x7f0c00e1
			public const int refreshContainer = 2131493089;
			
			// aapt resource value: 0x7f0c0055
			public const int relativeLayout1 = 2131492949;
			
			// aapt resource value: 0x7f0c000b
			public const int right = 2131492875;
			
			// aapt resource value: 0x7f0c0067
			public const int route_scroll = 2131492967;
			
			// aapt resource value: 0x7f0c00b7
			public const int route_type = 2131493047;
			
			// aapt resource value: 0x7f0c00e2
			public const int RoutesText = 2131493090;
			
			// aapt resource value: 0x7f0c00e3
			public const int RpmLineBtn = 2131493091;
			
			// aapt resource value: 0x7f0c0004
			public const int satellite = 2131492868;
			
			// aapt resource value: 0x7f0c00e4
			public const int scrollRoute = 2131493092;
			
			// aapt resource value: 0x7f0c000e
			public const int scrollView1 = 2131492878;
			
			// aapt resource value: 0x7f0c00e5
			public const int ScrollView1 = 2131493093;
			
			// aapt resource value: 0x7f0c0000
			public const int selected_view = 2131492864;
			
			// aapt resource value: 0x7f0c0036
			public const int slideAccelerate = 2131492918;
			
			// aapt resource value: 0x7f0c0039
			public const int slideBraek = 2131492921;
			
			// aapt resource value: 0x7f0c00e6
			public const int slideBreak = 2131493094;
			
			// aapt resource value: 0x7f0c003c
			public const int slideCurve = 2131492924;
			
			// aapt resource value: 0x7f0c0045
			public const int slideIdling = 2131492933;
			
			// aapt resource value: 0x7f0c0042
			public const int slideRpm = 2131492930;
			
			// aapt resource value: 0x7f0c003f
			public const int slideSpeed = 2131492927;
			
			// aapt resource value: 0x7f0c00a8
			public const int slidingmenumain = 2131493032;
			
			// aapt resource value: 0x7f0c00e7
			public const int SpeedLine = 2131493095;
			
			// aapt resource value: 0x7f0c00e8
			public const int spinner = 2131493096;
			
			// aapt resource value: 0x7f0c00e9
			public const int spinner_text = 2131493097;
			
			// aapt resource value: 0x7f0c0052
			public const int spinnerDateSelector = 2131492946;
			
			// aapt resource value: 0x7f0c004d
			public const int spinnerLogin = 2131492941;
			
			// aapt resource value: 0x7f0c00ea
			public const int sprLogin = 2131493098;
			
			// aapt resource value: 0x7f0c009a
			public const int tag_container = 2131493018;
			
			// aapt resource value: 0x7f0c00eb
			public const int tb_alarm_date = 2131493099;
			
			// aapt resource value: 0x7f0c00ec
			public const int tb_alarm_desc = 2131493100;
			
			// aapt resource value: 0x7f0c0071
			public const int tbAddressEnd = 2131492977;
			
			// aapt resource value: 0x7f0c006f
			public const int tbAddressStart = 2131492975;
			
			// aapt resource value: 0x7f0c001e
			public const int tbAlarmDate = 2131492894;
			
			// aapt resource value: 0x7f0c001f
			public const int tbAlarmDesc = 2131492895;
			
			// aapt resource value: 0x7f0c0022
			public const int tbAlarmsNoData = 2131492898;
			
			// aapt resource value: 0x7f0c0026
			public const int tbAlertContent = 2131492902;
			
			// aapt resource value: 0x7f0c0025
			public const int tbAlertTitle = 2131492901;
			
			// aapt resource value: 0x7f0c0086
			public const int tbAvgAcceleration = 2131492998;
			
			// aapt resource value: 0x7f0c00ed
			public const int tbAvgAccelerationVal = 2131493101;
			
			// aapt resource value: 0x7f0c0088
			public const int tbAvgBraking = 2131493000;
			
			// aapt resource value: 0x7f0c00ee
			public const int tbAvgBrakingVal = 2131493102;
			
			// aapt resource value: 0x7f0c007c
			public const int tbAvgFuelConsumption = 2131492988;
			
			// aapt resource value: 0x7f0c00ef
			public const int tbAvgFuelConsumptionVal = 2131493103;
			
			// aapt resource value: 0x7f0c007a
			public const int tbAvgSpeed = 2131492986;
			
			// aapt resource value: 0x7f0c00f0
			public const int tbAvgSpeedVal = 2131493104;
			
			// aapt resource value: 0x7f0c0037
			public const int tbC_ACC = 2131492919;
			
			// aapt resource value: 0x7f0c003a
			public const int tbC_BR = 2131492922;
			
			// aapt resource value: 0x7f0c003d
			public const int tbC_CUR = 2131492925;
			
			// aapt resource value: 0x7f0c0046
			public const int tbC_IDL = 2131492934;
			
			// aapt resource value: 0x7f0c0043
			public const int tbC_RPM = 2131492931;
			
			// aapt resource value: 0x7f0c0040
			public const int tbC_SP = 2131492928;
			
			// aapt resource value: 0x7f0c00f1
			public const int tbCostPerKM = 2131493105;
			
			// aapt resource value: 0x7f0c00f2
			public const int tbCostPerKMVal = 2131493106;
			
			// aapt resource value: 0x7f0c0094
			public const int tbDate = 2131493012;
			
			// aapt resource value: 0x7f0c0070
			public const int tbDateEnd = 2131492976;
			
			// aapt resource value: 0x7f0c006e
			public const int tbDateStart = 2131492974;
			
			// aapt resource value: 0x7f0c00f3
			public const int tbDetailExpl = 2131493107;
			
			// aapt resource value: 0x7f0c0077
			public const int tbDistance = 2131492983;
			
			// aapt resource value: 0x7f0c004a
			public const int tbDistanceECO = 2131492938;
			
			// aapt resource value: 0x7f0c00f4
			public const int tbDistanceVal = 2131493108;
			
			// aapt resource value: 0x7f0c0075
			public const int tbDrivingTime = 2131492981;
			
			// aapt resource value: 0x7f0c00f5
			public const int tbDrivingTimeVal = 2131493109;
			
			// aapt resource value: 0x7f0c00f6
			public const int tbDynamicBehaviour = 2131493110;
			
			// aapt resource value: 0x7f0c002f
			public const int tbEcoIndex = 2131492911;
			
			// aapt resource value: 0x7f0c00f7
			public const int tbEcoIndexText = 2131493111;
			
			// aapt resource value: 0x7f0c0018
			public const int tbEight = 2131492888;
			
			// aapt resource value: 0x7f0c0015
			public const int tbFive = 2131492885;
			
			// aapt resource value: 0x7f0c0014
			public const int tbFour = 2131492884;
			
			// aapt resource value: 0x7f0c007e
			public const int tbFuelCost = 2131492990;
			
			// aapt resource value: 0x7f0c0080
			public const int tbFuelCostPerKM = 2131492992;
			
			// aapt resource value: 0x7f0c00f8
			public const int tbGeneralExpl = 2131493112;
			
			// aapt resource value: 0x7f0c0098
			public const int tbHourFrom = 2131493016;
			
			// aapt resource value: 0x7f0c0096
			public const int tbHourTo = 2131493014;
			
			// aapt resource value: 0x7f0c00f9
			public const int tbImaging = 2131493113;
			
			// aapt resource value: 0x7f0c0019
			public const int tbNine = 2131492889;
			
			// aapt resource value: 0x7f0c00fa
			public const int tbNoRoutes = 2131493114;
			
			// aapt resource value: 0x7f0c0034
			public const int tbNumberItems = 2131492916;
			
			// aapt resource value: 0x7f0c0010
			public const int tbOne = 2131492880;
			
			// aapt resource value: 0x7f0c0084
			public const int tbOverRpmDuration = 2131492996;
			
			// aapt resource value: 0x7f0c00fb
			public const int tbOverRpmDurationVal = 2131493115;
			
			// aapt resource value: 0x7f0c0082
			public const int tbOverSpeedDuration = 2131492994;
			
			// aapt resource value: 0x7f0c00fc
			public const int tbOverSpeedDurationVal = 2131493116;
			
			// aapt resource value: 0x7f0c006a
			public const int tbPrivate = 2131492970;
			
			// aapt resource value: 0x7f0c00a6
			public const int tbRefresh = 2131493030;
			
			// aapt resource value: 0x7f0c00fd
			public const int tbrefreshText = 2131493117;
			
			// aapt resource value: 0x7f0c0061
			public const int tbRouteAVGFuel = 2131492961;
			
			// aapt resource value: 0x7f0c0093
			public const int tbRouteAddressEnd = 2131493011;
			
			// aapt resource value: 0x7f0c0090
			public const int tbRouteAddressStart = 2131493008;
			
			// aapt resource value: 0x7f0c0060
			public const int tbRouteAvgSpeed = 2131492960;
			
			// aapt resource value: 0x7f0c005f
			public const int tbRouteBehaves = 2131492959;
			
			// aapt resource value: 0x7f0c0092
			public const int tbRouteDateEnd = 2131493010;
			
			// aapt resource value: 0x7f0c008f
			public const int tbRouteDateStart = 2131493007;
			
			// aapt resource value: 0x7f0c005c
			public const int tbRouteDistance = 2131492956;
			
			// aapt resource value: 0x7f0c0059
			public const int tbRouteDrivingTime = 2131492953;
			
			// aapt resource value: 0x7f0c0062
			public const int tbRouteFuelCost = 2131492962;
			
			// aapt resource value: 0x7f0c009e
			public const int tbRouteNoData = 2131493022;
			
			// aapt resource value: 0x7f0c004c
			public const int tbRoutesECO = 2131492940;
			
			// aapt resource value: 0x7f0c0017
			public const int tbSeven = 2131492887;
			
			// aapt resource value: 0x7f0c0016
			public const int tbSix = 2131492886;
			
			// aapt resource value: 0x7f0c00fe
			public const int tbSp2 = 2131493118;
			
			// aapt resource value: 0x7f0c00ff
			public const int tbSp3 = 2131493119;
			
			// aapt resource value: 0x7f0c0100
			public const int tbSp4 = 2131493120;
			
			// aapt resource value: 0x7f0c0101
			public const int tbSp5 = 2131493121;
			
			// aapt resource value: 0x7f0c0102
			public const int tbSp6 = 2131493122;
			
			// aapt resource value: 0x7f0c0103
			public const int tbSpeedF = 2131493123;
			
			// aapt resource value: 0x7f0c0104
			public const int tbSpinnerItem = 2131493124;
			
			// aapt resource value: 0x7f0c00a9
			public const int tbSpinnerText = 2131493033;
			
			// aapt resource value: 0x7f0c0051
			public const int tbSpinnerTitle = 2131492945;
			
			// aapt resource value: 0x7f0c009b
			public const int tbTag = 2131493019;
			
			// aapt resource value: 0x7f0c001a
			public const int tbTen = 2131492890;
			
			// aapt resource value: 0x7f0c0013
			public const int tbThree = 2131492883;
			
			// aapt resource value: 0x7f0c0048
			public const int tbTimeECO = 2131492936;
			
			// aapt resource value: 0x7f0c0105
			public const int tbTotalCost = 2131493125;
			
			// aapt resource value: 0x7f0c0106
			public const int tbTotalCostVal = 2131493126;
			
			// aapt resource value: 0x7f0c0012
			public const int tbTwo = 2131492882;
			
			// aapt resource value: 0x7f0c00ab
			public const int tbWidgetEcoIndex = 2131493035;
			
			// aapt resource value: 0x7f0c00ad
			public const int tbWidgetNumberItems = 2131493037;
			
			// aapt resource value: 0x7f0c0049
			public const int tb_distanceheader = 2131492937;
			
			// aapt resource value: 0x7f0c0047
			public const int tb_drivingtimeheader = 2131492935;
			
			// aapt resource value: 0x7f0c002d
			public const int tb_ecoheader = 2131492909;
			
			// aapt resource value: 0x7f0c0032
			public const int tb_eventsheader = 2131492914;
			
			// aapt resource value: 0x7f0c0066
			public const int tb_rank_eco = 2131492966;
			
			// aapt resource value: 0x7f0c0065
			public const int tb_rank_name = 2131492965;
			
			// aapt resource value: 0x7f0c0064
			public const int tb_rank_position = 2131492964;
			
			// aapt resource value: 0x7f0c00a1
			public const int tb_rank_title = 2131493025;
			
			// aapt resource value: 0x7f0c005e
			public const int tb_route_behaves_header = 2131492958;
			
			// aapt resource value: 0x7f0c005b
			public const int tb_route_distance_header = 2131492955;
			
			// aapt resource value: 0x7f0c0058
			public const int tb_route_driving_time_header = 2131492952;
			
			// aapt resource value: 0x7f0c004b
			public const int tb_routesheader = 2131492939;
			
			// aapt resource value: 0x7f0c0035
			public const int tb_sl_acc = 2131492917;
			
			// aapt resource value: 0x7f0c003b
			public const int tb_sl_curv = 2131492923;
			
			// aapt resource value: 0x7f0c0038
			public const int tb_sl_decc = 2131492920;
			
			// aapt resource value: 0x7f0c0044
			public const int tb_sl_idling = 2131492932;
			
			// aapt resource value: 0x7f0c0041
			public const int tb_sl_over_rpm = 2131492929;
			
			// aapt resource value: 0x7f0c003e
			public const int tb_sl_speed = 2131492926;
			
			// aapt resource value: 0x7f0c0074
			public const int tbhd1 = 2131492980;
			
			// aapt resource value: 0x7f0c0087
			public const int tbhd10 = 2131492999;
			
			// aapt resource value: 0x7f0c0076
			public const int tbhd2 = 2131492982;
			
			// aapt resource value: 0x7f0c0079
			public const int tbhd3 = 2131492985;
			
			// aapt resource value: 0x7f0c007b
			public const int tbhd4 = 2131492987;
			
			// aapt resource value: 0x7f0c007d
			public const int tbhd5 = 2131492989;
			
			// aapt resource value: 0x7f0c007f
			public const int tbhd6 = 2131492991;
			
			// aapt resource value: 0x7f0c0081
			public const int tbhd7 = 2131492993;
			
			// aapt resource value: 0x7f0c0083
			public const int tbhd8 = 2131492995;
			
			// aapt resource value: 0x7f0c0085
			public const int tbhd9 = 2131492997;
			
			// aapt resource value: 0x7f0c0005
			public const int terrain = 2131492869;
			
			// aapt resource value: 0x7f0c0107
			public const int textBehavesExpanded = 2131493127;
			
			// aapt resource value: 0x7f0c0108
			public const int textCostExpanded = 2131493128;
			
			// aapt resource value: 0x7f0c0109
			public const int textDistExpanded = 2131493129;
			
			// aapt resource value: 0x7f0c010a
			public const int textFuelExpanded = 2131493130;
			
			// aapt resource value: 0x7f0c010b
			public const int textSpeedExpanded = 2131493131;
			
			// aapt resource value: 0x7f0c010c
			public const int textTimeExpanded = 2131493132;
			
			// aapt resource value: 0x7f0c0054
			public const int textView1 = 2131492948;
			
			// aapt resource value: 0x7f0c010d
			public const int textView10 = 2131493133;
			
			// aapt resource value: 0x7f0c00ac
			public const int textView2 = 2131493036;
			
			// aapt resource value: 0x7f0c010e
			public const int textView3 = 2131493134;
			
			// aapt resource value: 0x7f0c010f
			public const int textView4 = 2131493135;
			
			// aapt resource value: 0x7f0c0110
			public const int textView5 = 2131493136;
			
			// aapt resource value: 0x7f0c0111
			public const int textView6 = 2131493137;
			
			// aapt resource value: 0x7f0c0112
			public const int textView7 = 2131493138;
			
			// aapt resource value: 0x7f0c0113
			public const int textView8 = 2131493139;
			
			// aapt resource value: 0x7f0c0114
			public const int textView9 = 2131493140;
			
			// aapt resource value: 0x7f0c0115
			public const int textViewCont = 2131493141;
			
			// aapt resource value: 0x7f0c0116
			public const int textViewTit = 2131493142;
			
			// aapt resource value: 0x7f0c0009
			public const int top = 2131492873;
			
			// aapt resource value: 0x7f0c0006
			public const int triangle = 2131492870;
			
			// aapt resource value: 0x7f0c0007
			public const int underline = 2131492871;
			
			// aapt resource value: 0x7f0c0030
			public const int view1 = 2131492912;
			
			// aapt resource value: 0x7f0c008c
			public const int view2 = 2131493004;
			
			// aapt resource value: 0x7f0c0117
			public const int viewPager = 2131493143;
			
			// aapt resource value: 0x7f0c00aa
			public const int webView = 2131493034;
			
			// aapt resource value: 0x7f0c00ae
			public const int widget = 2131493038;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			
			// aapt resource value: 0x7f080001
			public const int default_circle_indicator_orientation = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int default_title_indicator_footer_indicator_style = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int default_title_indicator_line_position = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int default_underline_indicator_fade_delay = 2131230724;
			
			// aapt resource value: 0x7f080005
			public const int default_underline_indicator_fade_length = 2131230725;
			
			// aapt resource value: 0x7f080000
			public const int google_play_services_version = 2131230720;
			
			// aapt resource value: 0x7f080006
			public const int num_cols = 2131230726;
			
			// aapt resource value: 0x7f080007
			public const int timeout = 2131230727;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030025
			public const int action_imageview = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int activity_alarms = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int activity_main = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int activity_route_map = 2130903080;
			
			// aapt resource value: 0x7f030000
			public const int Activity_Tutorial = 2130903040;
			
			// aapt resource value: 0x7f030029
			public const int ActivityIndicadores = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int ActivityMap = 2130903082;
			
			// aapt resource value: 0x7f030001
			public const int alarm_item = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int Alarms = 2130903042;
			
			// aapt resource value: 0x7f03002b
			public const int alarms_adapter = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int Auth = 2130903084;
			
			// aapt resource value: 0x7f030003
			public const int autth = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int custom_alert = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int custom_alert_info = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int custom_alert_input = 2130903046;
			
			// aapt resource value: 0x7f03002d
			public const int CustomAlertDialog = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int CustomAlertDialogInfo = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int CustomAlertDialogInput = 2130903087;
			
			// aapt resource value: 0x7f030007
			public const int eco_container = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int eco_header = 2130903048;
			
			// aapt resource value: 0x7f030030
			public const int eco_idling = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int eco_rpm = 2130903089;
			
			// aapt resource value: 0x7f030009
			public const int eco_slides = 2130903049;
			
			// aapt resource value: 0x7f030032
			public const int eco_speed = 2130903090;
			
			// aapt resource value: 0x7f03000a
			public const int eco_subheader = 2130903050;
			
			// aapt resource value: 0x7f030033
			public const int gps_eco = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int gps_route_card = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int gps_routes = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int left_menu = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int left_menu_frame = 2130903095;
			
			// aapt resource value: 0x7f03000b
			public const int Login = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int Main = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int Map = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int mirrored = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int notification_route = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int notification_route_small = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int Parent = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int rank_Item = 2130903058;
			
			// aapt resource value: 0x7f030038
			public const int RankRow = 2130903096;
			
			// aapt resource value: 0x7f030013
			public const int road_icon = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int route_details = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int route_header = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int route_item = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int route_item_new = 2130903063;
			
			// aapt resource value: 0x7f030039
			public const int RouteDetail = 2130903097;
			
			// aapt resource value: 0x7f030018
			public const int RouteItem = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int Routes = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int Routes2 = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int routes_list_header = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int Slide_Left = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int slide_left_content = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int slidingmenumain = 2130903070;
			
			// aapt resource value: 0x7f03003a
			public const int spinner_item = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int SpinnerItem = 2130903099;
			
			// aapt resource value: 0x7f03001f
			public const int SpinnerText = 2130903071;
			
			// aapt resource value: 0x7f03003c
			public const int StatusBarExpandedLayout = 2130903100;
			
			// aapt resource value: 0x7f030020
			public const int todelete = 2130903072;
			
			// aapt resource value: 0x7f03003d
			public const int tutorial = 2130903101;
			
			// aapt resource value: 0x7f030021
			public const int vpi__tab = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int web = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int widget_content = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int widget_loader = 2130903076;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Menu
		{
			
			// aapt resource value: 0x7f0e0004
			public const int activity_main = 2131623940;
			
			// aapt resource value: 0x7f0e0000
			public const int Options = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int Route = 2131623937;
			
			// aapt resource value: 0x7f0e0005
			public const int route_item_single = 2131623941;
			
			// aapt resource value: 0x7f0e0002
			public const int RouteSelect = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int RouteSelectPopup = 2131623939;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f070081
			public const int alert_message_header = 2131165313;
			
			// aapt resource value: 0x7f070082
			public const int ALL = 2131165314;
			
			// aapt resource value: 0x7f070083
			public const int api_url = 2131165315;
			
			// aapt resource value: 0x7f07001b
			public const int ApplicationName = 2131165211;
			
			// aapt resource value: 0x7f070084
			public const int behave_acceleration = 2131165316;
			
			// aapt resource value: 0x7f070085
			public const int behave_braking = 2131165317;
			
			// aapt resource value: 0x7f070086
			public const int behave_idle = 2131165318;
			
			// aapt resource value: 0x7f070087
			public const int behave_left_curve = 2131165319;
			
			// aapt resource value: 0x7f070088
			public const int behave_right_curve = 2131165320;
			
			// aapt resource value: 0x7f070089
			public const int behave_rpm = 2131165321;
			
			// aapt resource value: 0x7f07008a
			public const int behave_speed = 2131165322;
			
			// aapt resource value: 0x7f07008b
			public const int btn_cancel = 2131165323;
			
			// aapt resource value: 0x7f07008c
			public const int btn_goback = 2131165324;
			
			// aapt resource value: 0x7f07008d
			public const int btn_retry = 2131165325;
			
			// aapt resource value: 0x7f07008e
			public const int btn_try_again = 2131165326;
			
			// aapt resource value: 0x7f07008f
			public const int c_error_connect_msg = 2131165327;
			
			// aapt resource value: 0x7f070090
			public const int cnx_error = 2131165328;
			
			// aapt resource value: 0x7f070091
			public const int collecting_pirate_treasure_data = 2131165329;
			
			// aapt resource value: 0x7f070092
			public const int err_desc = 2131165330;
			
			// aapt resource value: 0x7f070093
			public const int error_code_msg = 2131165331;
			
			// aapt resource value: 0x7f070094
			public const int error_connect_msg = 2131165332;
			
			// aapt resource value: 0x7f070095
			public const int error_internet = 2131165333;
			
			// aapt resource value: 0x7f070096
			public const int error_msg = 2131165334;
			
			// aapt resource value: 0x7f070097
			public const int finish_dialog_activity_action = 2131165335;
			
			// aapt resource value: 0x7f070098
			public const int finish_entries_activity_action = 2131165336;
			
			// aapt resource value: 0x7f070099
			public const int flag_single = 2131165337;
			
			// aapt resource value: 0x7f07009a
			public const int get_route_fail = 2131165338;
			
			// aapt resource value: 0x7f07001a
			public const int Hello = 2131165210;
			
			// aapt resource value: 0x7f07003e
			public const int acceleration = 2131165246;
			
			// aapt resource value: 0x7f07007b
			public const int action_restart_eco_service = 2131165307;
			
			// aapt resource value: 0x7f07007c
			public const int action_synchronize = 2131165308;
			
			// aapt resource value: 0x7f070065
			public const int actual_position = 2131165285;
			
			// aapt resource value: 0x7f070029
			public const int alarm_battery = 2131165225;
			
			// aapt resource value: 0x7f07002a
			public const int alarm_speed_desc = 2131165226;
			
			// aapt resource value: 0x7f07005c
			public const int alarms = 2131165276;
			
			// aapt resource value: 0x7f070058
			public const int alarms_upper = 2131165272;
			
			// aapt resource value: 0x7f07004a
			public const int app_name = 2131165258;
			
			// aapt resource value: 0x7f070015
			public const int auth_client_needs_enabling_title = 2131165205;
			
			// aapt resource value: 0x7f070016
			public const int auth_client_needs_installation_title = 2131165206;
			
			// aapt resource value: 0x7f070017
			public const int auth_client_needs_update_title = 2131165207;
			
			// aapt resource value: 0x7f070018
			public const int auth_client_play_services_err_notification_msg = 2131165208;
			
			// aapt resource value: 0x7f070019
			public const int auth_client_requested_by_msg = 2131165209;
			
			// aapt resource value: 0x7f070014
			public const int auth_client_using_bad_version_title = 2131165204;
			
			// aapt resource value: 0x7f07006d
			public const int avg_acceleration = 2131165293;
			
			// aapt resource value: 0x7f07006e
			public const int avg_braking = 2131165294;
			
			// aapt resource value: 0x7f07005a
			public const int avg_fuel = 2131165274;
			
			// aapt resource value: 0x7f070059
			public const int avg_speed = 2131165273;
			
			// aapt resource value: 0x7f070023
			public const int b_acceleration = 2131165219;
			
			// aapt resource value: 0x7f070024
			public const int b_deceleration = 2131165220;
			
			// aapt resource value: 0x7f070021
			public const int b_idling = 2131165217;
			
			// aapt resource value: 0x7f070025
			public const int b_left = 2131165221;
			
			// aapt resource value: 0x7f070026
			public const int b_right = 2131165222;
			
			// aapt resource value: 0x7f070028
			public const int b_rpm = 2131165224;
			
			// aapt resource value: 0x7f070027
			public const int b_speed = 2131165223;
			
			// aapt resource value: 0x7f07004d
			public const int behave_numbers = 2131165261;
			
			// aapt resource value: 0x7f07001d
			public const int business_trip = 2131165213;
			
			// aapt resource value: 0x7f070064
			public const int cancel = 2131165284;
			
			// aapt resource value: 0x7f07003b
			public const int check_position = 2131165243;
			
			// aapt resource value: 0x7f070006
			public const int common_google_play_services_enable_button = 2131165190;
			
			// aapt resource value: 0x7f070005
			public const int common_google_play_services_enable_text = 2131165189;
			
			// aapt resource value: 0x7f070004
			public const int common_google_play_services_enable_title = 2131165188;
			
			// aapt resource value: 0x7f070003
			public const int common_google_play_services_install_button = 2131165187;
			
			// aapt resource value: 0x7f070001
			public const int common_google_play_services_install_text_phone = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int common_google_play_services_install_text_tablet = 2131165186;
			
			// aapt resource value: 0x7f070000
			public const int common_google_play_services_install_title = 2131165184;
			
			// aapt resource value: 0x7f07000c
			public const int common_google_play_services_invalid_account_text = 2131165196;
			
			// aapt resource value: 0x7f07000b
			public const int common_google_play_services_invalid_account_title = 2131165195;
			
			// aapt resource value: 0x7f07000a
			public const int common_google_play_services_network_error_text = 2131165194;
			
			// aapt resource value: 0x7f070009
			public const int common_google_play_services_network_error_title = 2131165193;
			
			// aapt resource value: 0x7f07000d
			public const int common_google_play_services_unknown_issue = 2131165197;
			
			// aapt resource value: 0x7f070010
			public const int common_google_play_services_unsupported_date_text = 2131165200;
			
			// aapt resource value: 0x7f07000f
			public const int common_google_play_services_unsupported_text = 2131165199;
			
			// aapt resource value: 0x7f07000e
			public const int common_google_play_services_unsupported_title = 2131165198;
			
			// aapt resource value: 0x7f070011
			public const int common_google_play_services_update_button = 2131165201;
			
			// aapt resource value: 0x7f070008
			public const int common_google_play_services_update_text = 2131165192;
			
			// aapt resource value: 0x7f070007
			public const int common_google_play_services_update_title = 2131165191;
			
			// aapt resource value: 0x7f070012
			public const int common_signin_button_text = 2131165202;
			
			// aapt resource value: 0x7f070013
			public const int common_signin_button_text_long = 2131165203;
			
			// aapt resource value: 0x7f07003c
			public const int cur_position = 2131165244;
			
			// aapt resource value: 0x7f07004b
			public const int date_selector_title = 2131165259;
			
			// aapt resource value: 0x7f07003f
			public const int deceleration = 2131165247;
			
			// aapt resource value: 0x7f07004f
			public const int distance = 2131165263;
			
			// aapt resource value: 0x7f07004e
			public const int driving_time = 2131165262;
			
			// aapt resource value: 0x7f07004c
			public const int eco_driving_index = 2131165260;
			
			// aapt resource value: 0x7f070031
			public const int end_route = 2131165233;
			
			// aapt resource value: 0x7f070032
			public const int end_route_desc = 2131165234;
			
			// aapt resource value: 0x7f07003a
			public const int error = 2131165242;
			
			// aapt resource value: 0x7f070049
			public const int error_download = 2131165257;
			
			// aapt resource value: 0x7f070039
			public const int error_login = 2131165241;
			
			// aapt resource value: 0x7f07002e
			public const int first_use = 2131165230;
			
			// aapt resource value: 0x7f070050
			public const int fuel_cost = 2131165264;
			
			// aapt resource value: 0x7f070051
			public const int fuel_cost_km = 2131165265;
			
			// aapt resource value: 0x7f070048
			public const int gfx_server_url = 2131165256;
			
			// aapt resource value: 0x7f070034
			public const int guide_app = 2131165236;
			
			// aapt resource value: 0x7f07009b
			public const int HelloDriver = 2131165339;
			
			// aapt resource value: 0x7f070033
			public const int help = 2131165235;
			
			// aapt resource value: 0x7f070020
			public const int idling = 2131165216;
			
			// aapt resource value: 0x7f07009c
			public const int info = 2131165340;
			
			// aapt resource value: 0x7f07005e
			public const int inroute = 2131165278;
			
			// aapt resource value: 0x7f07009d
			public const int intent_start_eco = 2131165341;
			
			// aapt resource value: 0x7f07009e
			public const int invalid_json_format = 2131165342;
			
			// aapt resource value: 0x7f07009f
			public const int invalid_json_format_title = 2131165343;
			
			// aapt resource value: 0x7f070068
			public const int last_7_days = 2131165288;
			
			// aapt resource value: 0x7f07006a
			public const int last_month = 2131165290;
			
			// aapt resource value: 0x7f070056
			public const int loading = 2131165270;
			
			// aapt resource value: 0x7f0700a0
			public const int loading_msg = 2131165344;
			
			// aapt resource value: 0x7f0700a1
			public const int loading_route_details = 2131165345;
			
			// aapt resource value: 0x7f07003d
			public const int login = 2131165245;
			
			// aapt resource value: 0x7f070057
			public const int logout = 2131165271;
			
			// aapt resource value: 0x7f070035
			public const int logout_desc = 2131165237;
			
			// aapt resource value: 0x7f0700a2
			public const int main_IP = 2131165346;
			
			// aapt resource value: 0x7f0700a3
			public const int map_err_desc = 2131165347;
			
			// aapt resource value: 0x7f0700a4
			public const int map_err_title = 2131165348;
			
			// aapt resource value: 0x7f07001f
			public const int mark_trip_as_business = 2131165215;
			
			// aapt resource value: 0x7f07001e
			public const int mark_trip_as_private = 2131165214;
			
			// aapt resource value: 0x7f0700a5
			public const int messaage_download_error_internet = 2131165349;
			
			// aapt resource value: 0x7f0700a6
			public const int messaage_first_launch = 2131165350;
			
			// aapt resource value: 0x7f0700a7
			public const int message_download_error = 2131165351;
			
			// aapt resource value: 0x7f0700a8
			public const int msg_server_nok = 2131165352;
			
			// aapt resource value: 0x7f07007e
			public const int multiselect_mark_as = 2131165310;
			
			// aapt resource value: 0x7f070053
			public const int my_account = 2131165267;
			
			// aapt resource value: 0x7f0700a9
			public const int network = 2131165353;
			
			// aapt resource value: 0x7f07002b
			public const int newest_route = 2131165227;
			
			// aapt resource value: 0x7f0700aa
			public const int next_step = 2131165354;
			
			// aapt resource value: 0x7f0700ab
			public const int no = 2131165355;
			
			// aapt resource value: 0x7f07002f
			public const int no_alarms = 2131165231;
			
			// aapt resource value: 0x7f0700ac
			public const int no_conenction = 2131165356;
			
			// aapt resource value: 0x7f0700ad
			public const int no_connection_message = 2131165357;
			
			// aapt resource value: 0x7f07005b
			public const int no_internet = 2131165275;
			
			// aapt resource value: 0x7f070038
			public const int no_login_password = 2131165240;
			
			// aapt resource value: 0x7f070060
			public const int no_routes = 2131165280;
			
			// aapt resource value: 0x7f070030
			public const int notifications = 2131165232;
			
			// aapt resource value: 0x7f07007d
			public const int ok = 2131165309;
			
			// aapt resource value: 0x7f07005f
			public const int options_upper = 2131165279;
			
			// aapt resource value: 0x7f0700ae
			public const int other_error = 2131165358;
			
			// aapt resource value: 0x7f070042
			public const int over_rpm = 2131165250;
			
			// aapt resource value: 0x7f07006c
			public const int over_rpm_duration = 2131165292;
			
			// aapt resource value: 0x7f07006b
			public const int over_speed_duration = 2131165291;
			
			// aapt resource value: 0x7f070041
			public const int over_speeding = 2131165249;
			
			// aapt resource value: 0x7f070036
			public const int password = 2131165238;
			
			// aapt resource value: 0x7f0700af
			public const int private_t = 2131165359;
			
			// aapt resource value: 0x7f07001c
			public const int private_trip = 2131165212;
			
			// aapt resource value: 0x7f0700b0
			public const int public_trip = 2131165360;
			
			// aapt resource value: 0x7f070045
			public const int rank_header = 2131165253;
			
			// aapt resource value: 0x7f07005d
			public const int refresh = 2131165277;
			
			// aapt resource value: 0x7f0700b1
			public const int RELOAD_CALENDAR = 2131165361;
			
			// aapt resource value: 0x7f0700b2
			public const int RELOAD_TRIPS = 2131165362;
			
			// aapt resource value: 0x7f070063
			public const int retry = 2131165283;
			
			// aapt resource value: 0x7f070080
			public const int route_tag_private = 2131165312;
			
			// aapt resource value: 0x7f07007f
			public const int route_tag_usual = 2131165311;
			
			// aapt resource value: 0x7f070052
			public const int routes = 2131165266;
			
			// aapt resource value: 0x7f070054
			public const int routes_header = 2131165268;
			
			// aapt resource value: 0x7f0700b3
			public const int server = 2131165363;
			
			// aapt resource value: 0x7f070046
			public const int server_url = 2131165254;
			
			// aapt resource value: 0x7f070047
			public const int server_url_new_api = 2131165255;
			
			// aapt resource value: 0x7f0700b4
			public const int ServerUrl = 2131165364;
			
			// aapt resource value: 0x7f070055
			public const int settings = 2131165269;
			
			// aapt resource value: 0x7f070022
			public const int show_map = 2131165218;
			
			// aapt resource value: 0x7f07002d
			public const int show_tutorial = 2131165229;
			
			// aapt resource value: 0x7f070040
			public const int strong_curves = 2131165248;
			
			// aapt resource value: 0x7f070043
			public const int tab_eco = 2131165251;
			
			// aapt resource value: 0x7f070044
			public const int tab_routes = 2131165252;
			
			// aapt resource value: 0x7f070069
			public const int this_month = 2131165289;
			
			// aapt resource value: 0x7f070079
			public const int title_wifi = 2131165305;
			
			// aapt resource value: 0x7f07007a
			public const int title_wifi_settings = 2131165306;
			
			// aapt resource value: 0x7f070066
			public const int today = 2131165286;
			
			// aapt resource value: 0x7f070076
			public const int tutorial_eight = 2131165302;
			
			// aapt resource value: 0x7f070073
			public const int tutorial_five = 2131165299;
			
			// aapt resource value: 0x7f070072
			public const int tutorial_four = 2131165298;
			
			// aapt resource value: 0x7f070077
			public const int tutorial_nine = 2131165303;
			
			// aapt resource value: 0x7f07006f
			public const int tutorial_one = 2131165295;
			
			// aapt resource value: 0x7f070075
			public const int tutorial_seven = 2131165301;
			
			// aapt resource value: 0x7f070074
			public const int tutorial_six = 2131165300;
			
			// aapt resource value: 0x7f070078
			public const int tutorial_ten = 2131165304;
			
			// aapt resource value: 0x7f070071
			public const int tutorial_three = 2131165297;
			
			// aapt resource value: 0x7f070070
			public const int tutorial_two = 2131165296;
			
			// aapt resource value: 0x7f0700b5
			public const int txt_tutorial_msg_1 = 2131165365;
			
			// aapt resource value: 0x7f0700b6
			public const int txt_tutorial_msg_10 = 2131165366;
			
			// aapt resource value: 0x7f0700b7
			public const int txt_tutorial_msg_2 = 2131165367;
			
			// aapt resource value: 0x7f0700b8
			public const int txt_tutorial_msg_3 = 2131165368;
			
			// aapt resource value: 0x7f0700b9
			public const int txt_tutorial_msg_4 = 2131165369;
			
			// aapt resource value: 0x7f0700ba
			public const int txt_tutorial_msg_5 = 2131165370;
			
			// aapt resource value: 0x7f0700bb
			public const int txt_tutorial_msg_6 = 2131165371;
			
			// aapt resource value: 0x7f0700bc
			public const int txt_tutorial_msg_7 = 2131165372;
			
			// aapt resource value: 0x7f0700bd
			public const int txt_tutorial_msg_8 = 2131165373;
			
			// aapt resource value: 0x7f0700be
			public const int txt_tutorial_msg_9 = 2131165374;
			
			// aapt resource value: 0x7f0700bf
			public const int url = 2131165375;
			
			// aapt resource value: 0x7f070037
			public const int username = 2131165239;
			
			// aapt resource value: 0x7f0700c0
			public const int weburl = 2131165376;
			
			// aapt resource value: 0x7f07002c
			public const int welcome = 2131165228;
			
			// aapt resource value: 0x7f070062
			public const int widget_loading = 2131165282;
			
			// aapt resource value: 0x7f070061
			public const int widget_name = 2131165281;
			
			// aapt resource value: 0x7f0700c1
			public const int Without_tags = 2131165377;
			
			// aapt resource value: 0x7f0700c2
			public const int yes = 2131165378;
			
			// aapt resource value: 0x7f070067
			public const int yesterday = 2131165287;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f0b000d
			public const int ActionBar_Solid_Eco = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int ActionBar_Transparent_Eco = 2131427342;
			
			// aapt resource value: 0x7f0b0011
			public const int ActionBarTabStyle_Eco = 2131427345;
			
			// aapt resource value: 0x7f0b0014
			public const int ActionButton_CloseMode_Eco = 2131427348;
			
			// aapt resource value: 0x7f0b0019
			public const int BulletPoint = 2131427353;
			
			// aapt resource value: 0x7f0b001f
			public const int DialogAnimation = 2131427359;
			
			// aapt resource value: 0x7f0b0010
			public const int DropDownListView_Eco = 2131427344;
			
			// aapt resource value: 0x7f0b0012
			public const int DropDownNav_Eco = 2131427346;
			
			// aapt resource value: 0x7f0b000f
			public const int PopupMenu_Eco = 2131427343;
			
			// aapt resource value: 0x7f0b0013
			public const int ProgressBar_Eco = 2131427347;
			
			// aapt resource value: 0x7f0b0016
			public const int SpinnerItem_Eco = 2131427350;
			
			// aapt resource value: 0x7f0b001a
			public const int Text = 2131427354;
			
			// aapt resource value: 0x7f0b001e
			public const int Text_Definition = 2131427358;
			
			// aapt resource value: 0x7f0b001b
			public const int Text_Loading = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int Text_WordTitle = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public const int Text_WordType = 2131427357;
			
			// aapt resource value: 0x7f0b0004
			public const int TextAppearance_TabPageIndicator = 2131427332;
			
			// aapt resource value: 0x7f0b0017
			public const int TextAppearanceSpinnerItem_Eco = 2131427351;
			
			// aapt resource value: 0x7f0b0006
			public const int Theme_Eco = 2131427334;
			
			// aapt resource value: 0x7f0b0009
			public const int Theme_Eco_Login = 2131427337;
			
			// aapt resource value: 0x7f0b0015
			public const int Theme_Eco_Widget = 2131427349;
			
			// aapt resource value: 0x7f0b0008
			public const int Theme_EcoSlide = 2131427336;
			
			// aapt resource value: 0x7f0b0000
			public const int Theme_PageIndicatorDefaults = 2131427328;
			
			// aapt resource value: 0x7f0b000a
			public const int Theme_Splash = 2131427338;
			
			// aapt resource value: 0x7f0b0001
			public const int Widget = 2131427329;
			
			// aapt resource value: 0x7f0b0005
			public const int Widget_IconPageIndicator = 2131427333;
			
			// aapt resource value: 0x7f0b0007
			public const int Widget_Tab_Text = 2131427335;
			
			// aapt resource value: 0x7f0b0002
			public const int Widget_TabPageIndicator = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int Widget_TabPageIndicator_Text = 2131427331;
			
			// aapt resource value: 0x7f0b0018
			public const int WidgetBackground = 2131427352;
			
			// aapt resource value: 0x7f0b000b
			public const int greenButton = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int lightButton = 2131427340;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Xml
		{
			
			// aapt resource value: 0x7f050002
			public const int activity_settings = 2131034114;
			
			// aapt resource value: 0x7f050000
			public const int preferences = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int widget_content = 2131034113;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
		
		public class Styleable
		{
			
			public static int[] AdsAttrs = new int[] {
					2130771968,
					2130771969};
			
			// aapt resource value: 0
			public const int AdsAttrs_adSize = 0;
			
			// aapt resource value: 1
			public const int AdsAttrs_adUnitId = 1;
			
			public static int[] CirclePageIndicator = new int[] {
					16842948,
					16842964,
					2130771990,
					2130771992,
					2130771994,
					2130771995,
					2130771996,
					2130771997,
					2130771998};
			
			// aapt resource value: 1
			public const int CirclePageIndicator_android_background = 1;
			
			// aapt resource value: 0
			public const int CirclePageIndicator_android_orientation = 0;
			
			// aapt resource value: 2
			public const int CirclePageIndicator_centered = 2;
			
			// aapt resource value: 4
			public const int CirclePageIndicator_fillColor = 4;
			
			// aapt resource value: 5
			public const int CirclePageIndicator_pageColor = 5;
			
			// aapt resource value: 6
			public const int CirclePageIndicator_radius = 6;
			
			// aapt resource value: 7
			public const int CirclePageIndicator_snap = 7;
			
			// aapt resource value: 8
			public const int CirclePageIndicator_strokeColor = 8;
			
			// aapt resource value: 3
			public const int CirclePageIndicator_strokeWidth = 3;
			
			public static int[] LinePageIndicator = new int[] {
					16842964,
					2130771990,
					2130771991,
					2130771992,
					2130771993,
					2130771999,
					2130772000};
			
			// aapt resource value: 0
			public const int LinePageIndicator_android_background = 0;
			
			// aapt resource value: 1
			public const int LinePageIndicator_centered = 1;
			
			// aapt resource value: 6
			public const int LinePageIndicator_gapWidth = 6;
			
			// aapt resource value: 5
			public const int LinePageIndicator_lineWidth = 5;
			
			// aapt resource value: 2
			public const int LinePageIndicator_selectedColor = 2;
			
			// aapt resource value: 3
			public const int LinePageIndicator_strokeWidth = 3;
			
			// aapt resource value: 4
			public const int LinePageIndicator_unselectedColor = 4;
			
			public static int[] MapAttrs = new int[] {
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983};
			
			// aapt resource value: 1
			public const int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public const int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public const int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public const int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public const int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 0
			public const int MapAttrs_mapType = 0;
			
			// aapt resource value: 6
			public const int MapAttrs_uiCompass = 6;
			
			// aapt resource value: 7
			public const int MapAttrs_uiRotateGestures = 7;
			
			// aapt resource value: 8
			public const int MapAttrs_uiScrollGestures = 8;
			
			// aapt resource value: 9
			public const int MapAttrs_uiTiltGestures = 9;
			
			// aapt resource value: 10
			public const int MapAttrs_uiZoomControls = 10;
			
			// aapt resource value: 11
			public const int MapAttrs_uiZoomGestures = 11;
			
			// aapt resource value: 12
			public const int MapAttrs_useViewLifecycle = 12;
			
			// aapt resource value: 13
			public const int MapAttrs_zOrderOnTop = 13;
			
			public static int[] SlidingMenu = new int[] {
					2130772015,
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772022,
					2130772023,
					2130772024,
					2130772025,
					2130772026,
					2130772027,
					2130772028};
			
			// aapt resource value: 3
			public const int SlidingMenu_behindOffset = 3;
			
			// aapt resource value: 5
			public const int SlidingMenu_behindScrollScale = 5;
			
			// aapt resource value: 4
			public const int SlidingMenu_behindWidth = 4;
			
			// aapt resource value: 11
			public const int SlidingMenu_fadeDegree = 11;
			
			// aapt resource value: 10
			public const int SlidingMenu_fadeEnabled = 10;
			
			// aapt resource value: 0
			public const int SlidingMenu_mode = 0;
			
			// aapt resource value: 13
			public const int SlidingMenu_selectorDrawable = 13;
			
			// aapt resource value: 12
			public const int SlidingMenu_selectorEnabled = 12;
			
			// aapt resource value: 8
			public const int SlidingMenu_shadowDrawable = 8;
			
			// aapt resource value: 9
			public const int SlidingMenu_shadowWidth = 9;
			
			// aapt resource value: 6
			public const int SlidingMenu_touchModeAbove = 6;
			
			// aapt resource value: 7
			public const int SlidingMenu_touchModeBehind = 7;
			
			// aapt resource value: 1
			public const int SlidingMenu_viewAbove = 1;
			
			// aapt resource value: 2
			public const int SlidingMenu_viewBehind = 2;
			
			public static int[] TitlePageIndicator = new int[] {
					16842901,
					16842904,
					16842964,
					2130771991,
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005,
					2130772006,
					2130772007,
					2130772008,
					2130772009,
					2130772010,
					2130772011};
			
			// aapt resource value: 2
			public const int TitlePageIndicator_android_background = 2;
			
			// aapt resource value: 1
			public const int TitlePageIndicator_android_textColor = 1;
			
			// aapt resource value: 0
			public const int TitlePageIndicator_android_textSize = 0;
			
			// aapt resource value: 4
			public const int TitlePageIndicator_clipPadding = 4;
			
			// aapt resource value: 5
			public const int TitlePageIndicator_footerColor = 5;
			
			// aapt resource value: 8
			public const int TitlePageIndicator_footerIndicatorHeight = 8;
			
			// aapt resource value: 7
			public const int TitlePageIndicator_footerIndicatorStyle = 7;
			
			// aapt resource value: 9
			public const int TitlePageIndicator_footerIndicatorUnderlinePadding = 9;
			
			// aapt resource value: 6
			public const int TitlePageIndicator_footerLineHeight = 6;
			
			// aapt resource value: 10
			public const int TitlePageIndicator_footerPadding = 10;
			
			// aapt resource value: 11
			public const int TitlePageIndicator_linePosition = 11;
			
			// aapt resource value: 12
			public const int TitlePageIndicator_selectedBold = 12;
			
			// aapt resource value: 3
			public const int TitlePageIndicator_selectedColor = 3;
			
			// aapt resource value: 13
			public const int TitlePageIndicator_titlePadding = 13;
			
			// aapt resource value: 14
			public const int TitlePageIndicator_topPadding = 14;
			
			public static int[] UnderlinePageIndicator = new int[] {
					16842964,
					2130771991,
					2130772012,
					2130772013,
					2130772014};
			
			// aapt resource value: 0
			public const int UnderlinePageIndicator_android_background = 0;
			
			// aapt resource value: 3
			public const int UnderlinePageIndicator_fadeDelay = 3;
			
			// aapt resource value: 4
			public const int UnderlinePageIndicator_fadeLength = 4;
			
			// aapt resource value: 2
			public const int UnderlinePageIndicator_fades = 2;
			
			// aapt resource value: 1
			public const int UnderlinePageIndicator_selectedColor = 1;
			
			public static int[] ViewPagerIndicator = new int[] {
					2130771984,
					2130771985,
					2130771986,
					2130771987,
					2130771988,
					2130771989};
			
			// aapt resource value: 0
			public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
			
			// aapt resource value: 1
			public const int ViewPagerIndicator_vpiIconPageIndicatorStyle = 1;
			
			// aapt resource value: 2
			public const int ViewPagerIndicator_vpiLinePageIndicatorStyle = 2;
			
			// aapt resource value: 4
			public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 4;
			
			// aapt resource value: 3
			public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 3;
			
			// aapt resource value: 5
			public const int ViewPagerIndicator_vpiUnderlinePageIndicatorStyle = 5;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
