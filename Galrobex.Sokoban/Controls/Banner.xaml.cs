/*
 * Builds a fixed vector banner: the constructor loads the banner markup, and during that load WPF
 * calls Connect once for each named element, passing its connection id and the created object.
 * Connect stores each object in the field that belongs to that id, so the ids must follow the
 * order of the named elements in the markup. Apart from that the class has no state and no logic;
 * everything drawn comes from the loaded elements themselves.
 */
namespace Galrobex.Sokoban.Controls {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;
    
    
    /// <summary>
    /// Deriving from Canvas lets the loaded markup place its elements straight into this instance,
    /// and IComponentConnector is the hook through which the loader hands back the named ones.
    /// </summary>
    public class Banner : Canvas, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Every element field below stays null until InitializeComponent has run Connect for it,
        /// so none of them can be read before the constructor returns.
        /// </summary>
        internal System.Windows.Controls.Canvas BannerBrush;
        
        internal System.Windows.Shapes.Path Path;
        
        internal System.Windows.Shapes.Ellipse Ellipse;
        
        internal System.Windows.Shapes.Path Path_0;
        
        internal System.Windows.Shapes.Path Path_1;
        
        internal System.Windows.Shapes.Path Path_2;
        
        internal System.Windows.Shapes.Path Path_3;
        
        internal System.Windows.Shapes.Path Path_4;
        
        internal System.Windows.Shapes.Path Path_5;
        
        internal System.Windows.Shapes.Path Path_6;
        
        internal System.Windows.Shapes.Path Path_7;
        
        internal System.Windows.Shapes.Path Path_8;
        
        internal System.Windows.Shapes.Path Path_9;
        
        internal System.Windows.Shapes.Path Path_10;
        
        internal System.Windows.Shapes.Path Path_11;
        
        internal System.Windows.Shapes.Path Path_12;
        
        internal System.Windows.Shapes.Path Path_13;
        
        /// <summary>
        /// Typed as Viewbox despite its name, so the cast for id 18 in Connect needs the matching
        /// markup element to be a Viewbox.
        /// </summary>
        internal System.Windows.Controls.Viewbox Group;
        
        internal System.Windows.Shapes.Path Path_14;
        
        internal System.Windows.Shapes.Path Path_15;
        
        internal System.Windows.Shapes.Path Path_16;
        
        internal System.Windows.Shapes.Path Path_17;
        
        internal System.Windows.Shapes.Path Path_18;
        
        internal System.Windows.Shapes.Path Path_19;
        
        internal System.Windows.Shapes.Path Path_20;
        
        internal System.Windows.Shapes.Path Path_21;
        
        internal System.Windows.Shapes.Path Path_22;
        
        internal System.Windows.Shapes.Path Path_23;
        
        internal System.Windows.Shapes.Path Path_24;
        
        internal System.Windows.Shapes.Path Path_25;
        
        /// <summary>
        /// Also a Viewbox, filled by id 31.
        /// </summary>
        internal System.Windows.Controls.Viewbox Group_26;
        
        internal System.Windows.Shapes.Path Path_27;
        
        internal System.Windows.Shapes.Path Path_28;
        
        internal System.Windows.Shapes.Path Path_29;
        
        internal System.Windows.Shapes.Path Path_30;
        
        internal System.Windows.Shapes.Path Path_31;
        
        internal System.Windows.Shapes.Path Path_32;
        
        internal System.Windows.Shapes.Path Path_33;
        
        /// <summary>
        /// The only Rectangle; id 39 casts to this type, so turning that markup element into
        /// another shape would throw InvalidCastException during the load.
        /// </summary>
        internal System.Windows.Shapes.Rectangle Rectangle;
        
        internal System.Windows.Shapes.Path Path_34;
        
        internal System.Windows.Shapes.Path Path_35;
        
        internal System.Windows.Shapes.Path Path_36;
        
        internal System.Windows.Shapes.Path Path_37;
        
        internal System.Windows.Shapes.Path Path_38;
        
        internal System.Windows.Shapes.Path Path_39;
        
        internal System.Windows.Shapes.Path Path_40;
        
        /// <summary>
        /// Guards InitializeComponent so that a second call returns at once instead of loading the
        /// markup again.
        /// </summary>
        private bool _contentLoaded;
        
        public Banner() {
            // Loading in the constructor means the banner is complete and every field is set as
            // soon as new Banner() returns; a load failure throws out of the constructor.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/WpfSokoban;component/controls/banner.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\BannerProject\Source\Controls\Banner.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hidden from editors because only the markup loader calls it, once per named element,
        /// while LoadComponent is still running.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            // Each id maps to exactly one field; a created element of another type makes the cast
            // throw InvalidCastException, which aborts the whole load.
            switch (connectionId) {
                // Id 1 is the first named element in the markup, the Canvas held in BannerBrush.
                case 1:
                    this.BannerBrush = ((System.Windows.Controls.Canvas)target);
                    return;
                case 2:
                    this.Path = ((System.Windows.Shapes.Path)target);
                    return;
                // Id 3 is the single Ellipse, so ids 1 to 3 are three different element types and
                // their order in the markup cannot change without breaking the casts.
                case 3:
                    this.Ellipse = ((System.Windows.Shapes.Ellipse)target);
                    return;
                // From Path_0 to Path_13 the id is the suffix plus four, for example Path_10 is id
                // 14 and Path_13 is id 17.
                case 4:
                    this.Path_0 = ((System.Windows.Shapes.Path)target);
                    return;
                case 5:
                    this.Path_1 = ((System.Windows.Shapes.Path)target);
                    return;
                case 6:
                    this.Path_2 = ((System.Windows.Shapes.Path)target);
                    return;
                case 7:
                    this.Path_3 = ((System.Windows.Shapes.Path)target);
                    return;
                case 8:
                    this.Path_4 = ((System.Windows.Shapes.Path)target);
                    return;
                case 9:
                    this.Path_5 = ((System.Windows.Shapes.Path)target);
                    return;
                case 10:
                    this.Path_6 = ((System.Windows.Shapes.Path)target);
                    return;
                case 11:
                    this.Path_7 = ((System.Windows.Shapes.Path)target);
                    return;
                case 12:
                    this.Path_8 = ((System.Windows.Shapes.Path)target);
                    return;
                case 13:
                    this.Path_9 = ((System.Windows.Shapes.Path)target);
                    return;
                case 14:
                    this.Path_10 = ((System.Windows.Shapes.Path)target);
                    return;
                case 15:
                    this.Path_11 = ((System.Windows.Shapes.Path)target);
                    return;
                case 16:
                    this.Path_12 = ((System.Windows.Shapes.Path)target);
                    return;
                case 17:
                    this.Path_13 = ((System.Windows.Shapes.Path)target);
                    return;
                // Ids 18 and 31 are the two Viewboxes, and each shifts the Path numbering: Path_14
                // follows Group at id 19, and Path_27 follows Group_26 at id 32, so no Path_26
                // field exists and from Path_14 to Path_33 the id is the suffix plus five.
                case 18:
                    this.Group = ((System.Windows.Controls.Viewbox)target);
                    return;
                case 19:
                    this.Path_14 = ((System.Windows.Shapes.Path)target);
                    return;
                case 20:
                    this.Path_15 = ((System.Windows.Shapes.Path)target);
                    return;
                case 21:
                    this.Path_16 = ((System.Windows.Shapes.Path)target);
                    return;
                case 22:
                    this.Path_17 = ((System.Windows.Shapes.Path)target);
                    return;
                case 23:
                    this.Path_18 = ((System.Windows.Shapes.Path)target);
                    return;
                case 24:
                    this.Path_19 = ((System.Windows.Shapes.Path)target);
                    return;
                case 25:
                    this.Path_20 = ((System.Windows.Shapes.Path)target);
                    return;
                case 26:
                    this.Path_21 = ((System.Windows.Shapes.Path)target);
                    return;
                case 27:
                    this.Path_22 = ((System.Windows.Shapes.Path)target);
                    return;
                case 28:
                    this.Path_23 = ((System.Windows.Shapes.Path)target);
                    return;
                case 29:
                    this.Path_24 = ((System.Windows.Shapes.Path)target);
                    return;
                case 30:
                    this.Path_25 = ((System.Windows.Shapes.Path)target);
                    return;
                case 31:
                    this.Group_26 = ((System.Windows.Controls.Viewbox)target);
                    return;
                case 32:
                    this.Path_27 = ((System.Windows.Shapes.Path)target);
                    return;
                case 33:
                    this.Path_28 = ((System.Windows.Shapes.Path)target);
                    return;
                case 34:
                    this.Path_29 = ((System.Windows.Shapes.Path)target);
                    return;
                case 35:
                    this.Path_30 = ((System.Windows.Shapes.Path)target);
                    return;
                case 36:
                    this.Path_31 = ((System.Windows.Shapes.Path)target);
                    return;
                case 37:
                    this.Path_32 = ((System.Windows.Shapes.Path)target);
                    return;
                case 38:
                    this.Path_33 = ((System.Windows.Shapes.Path)target);
                    return;
                // Rectangle takes id 39 between Path_33 at 38 and Path_34 at 40, so from here on a
                // Path field's id is its suffix plus six, for example Path_40 at 46.
                case 39:
                    this.Rectangle = ((System.Windows.Shapes.Rectangle)target);
                    return;
                case 40:
                    this.Path_34 = ((System.Windows.Shapes.Path)target);
                    return;
                case 41:
                    this.Path_35 = ((System.Windows.Shapes.Path)target);
                    return;
                case 42:
                    this.Path_36 = ((System.Windows.Shapes.Path)target);
                    return;
                case 43:
                    this.Path_37 = ((System.Windows.Shapes.Path)target);
                    return;
                case 44:
                    this.Path_38 = ((System.Windows.Shapes.Path)target);
                    return;
                case 45:
                    this.Path_39 = ((System.Windows.Shapes.Path)target);
                    return;
                case 46:
                    // Id 46 is the highest id handled; the switch has no case for any id above it.
                    this.Path_40 = ((System.Windows.Shapes.Path)target);
                    return;
            }
            // Only an id that matches no case reaches this line, and it then marks the content as
            // loaded.
            this._contentLoaded = true;
        }
    }
}
