namespace YoutubeDownloader.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }


        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("YoutubeDownloader.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap arrowblack18
        {
            get
            {
                object obj = ResourceManager.GetObject("arrowblack18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap arrowdropdown18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("arrowdropdown18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap arrowdropup18
        {
            get
            {
                object obj = ResourceManager.GetObject("arrowdropup18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_add_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_add_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_add_white_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_add_white_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_back_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_back_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_back_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_back_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_back_black_24dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_back_black_24dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_back_black_24dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_back_black_24dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_back_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_back_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_drop_down_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_drop_down_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_drop_down_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_drop_down_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_drop_up_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_drop_up_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_drop_up_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_drop_up_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_forward_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_forward_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_forward_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_forward_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_forward_black_24dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_forward_black_24dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_forward_black_24dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_forward_black_24dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_forward_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_forward_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_right_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_right_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_arrow_right_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_arrow_right_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_cancel_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_cancel_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_cancel_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_cancel_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_cancel_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_cancel_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_cancel_white_18dp_
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_cancel_white_18dp_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_delete_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_delete_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_get_app_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_get_app_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_get_app_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_get_app_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_get_app_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_get_app_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_get_app_white_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_get_app_white_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_headset_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_headset_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_house_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_house_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_language_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_language_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_language_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_language_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_language_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_language_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_language_white_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_language_white_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_list_alt_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_list_alt_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_list_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_list_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_menu_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_menu_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_menu_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_menu_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_movie_creation_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_movie_creation_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_playlist_add_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_playlist_add_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_playlist_add_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_playlist_add_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_playlist_add_check_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_playlist_add_check_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_playlist_add_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_playlist_add_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_playlist_add_white_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_playlist_add_white_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_playlist_play_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_playlist_play_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_playlist_play_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_playlist_play_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_queue_music_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_queue_music_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_queue_music_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_queue_music_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_refresh_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_refresh_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_refresh_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_refresh_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_refresh_black_24dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_refresh_black_24dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_refresh_black_24dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_refresh_black_24dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_refresh_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_refresh_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_save_alt_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_save_alt_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_save_alt_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_save_alt_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_save_alt_black_24dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_save_alt_black_24dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_save_alt_black_24dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_save_alt_black_24dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_save_alt_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_save_alt_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_save_alt_white_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_save_alt_white_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_search_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_search_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_search_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_search_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_search_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_search_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_search_white_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_search_white_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_settings_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_settings_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_settings_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_settings_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_settings_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_settings_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_settings_white_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_settings_white_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_star_border_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_star_border_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_star_border_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_star_border_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_star_outline_white_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_star_outline_white_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_star_outline_white_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_star_outline_white_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_vertical_align_bottom_black_18dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_vertical_align_bottom_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_vertical_align_bottom_black_18dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_vertical_align_bottom_black_18dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_vertical_align_bottom_black_24dp
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_vertical_align_bottom_black_24dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap baseline_vertical_align_bottom_black_24dp_2
        {
            get
            {
                object obj = ResourceManager.GetObject("baseline_vertical_align_bottom_black_24dp_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap book
        {
            get
            {
                object obj = ResourceManager.GetObject("book", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap close18
        {
            get
            {
                object obj = ResourceManager.GetObject("close18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap dnBack
        {
            get
            {
                object obj = ResourceManager.GetObject("dnBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap download24
        {
            get
            {
                object obj = ResourceManager.GetObject("download24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap headset_white_36dp
        {
            get
            {
                object obj = ResourceManager.GetObject("headset_white_36dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_blank_page_black_24dp
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_blank_page_black_24dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_book
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_book", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ic_search_black_24dp
        {
            get
            {
                object obj = ResourceManager.GetObject("ic_search_black_24dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Logo_1
        {
            get
            {
                object obj = ResourceManager.GetObject("Logo_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo2
        {
            get
            {
                object obj = ResourceManager.GetObject("logo2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo22
        {
            get
            {
                object obj = ResourceManager.GetObject("logo22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap main
        {
            get
            {
                object obj = ResourceManager.GetObject("main", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap menu18
        {
            get
            {
                object obj = ResourceManager.GetObject("menu18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap movie_white_36dp
        {
            get
            {
                object obj = ResourceManager.GetObject("movie_white_36dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap search18
        {
            get
            {
                object obj = ResourceManager.GetObject("search18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap youtube32
        {
            get
            {
                object obj = ResourceManager.GetObject("youtube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__1
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__10
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__11
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__12
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__13
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__14
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__15
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__16
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__17
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__18
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__19
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__2
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__3
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__4
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__5
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__6
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__7
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__8
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹__9
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹__9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹_68
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹_68", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹_91
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹_91", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 그룹_98
        {
            get
            {
                object obj = ResourceManager.GetObject("그룹_98", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
