#pragma warning disable 1591

namespace Little_World {
    
    
    public partial class LittleWorld : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Grid ContentPanel;
        
        internal System.Windows.Controls.Image image1;
        
        internal System.Windows.Controls.Image image2;
        
        internal System.Windows.Controls.Image image3;
        
        internal System.Windows.Controls.Image image4;
        
        internal System.Windows.Controls.Image image5;
        
        internal System.Windows.Controls.Image image6;
        
        internal System.Windows.Controls.Image image7;
        
        internal System.Windows.Controls.Image image8;
        
        internal System.Windows.Controls.Image image9;
        
        internal System.Windows.Controls.Image image10;
        
        internal System.Windows.Controls.Image image11;
        
        internal System.Windows.Controls.Image image12;
        
        internal System.Windows.Controls.Image image13;
        
        internal System.Windows.Controls.Image image14;
        
        internal System.Windows.Controls.Image image15;
        
        internal System.Windows.Controls.Image image16;
        
        internal System.Windows.Controls.Image image17;
        
        internal System.Windows.Controls.Image image18;
        
        internal System.Windows.Controls.Image image19;
        
        internal System.Windows.Controls.Image image20;
        
        internal System.Windows.Controls.Image image21;
        
        internal System.Windows.Controls.Image image22;
        
        internal System.Windows.Controls.Image image23;
        
        internal System.Windows.Controls.Image image24;
        
        internal System.Windows.Controls.Image image25;
        
        internal System.Windows.Controls.Image image26;
        
        internal System.Windows.Controls.Image image27;
        
        internal System.Windows.Controls.Image image28;
        
        internal System.Windows.Controls.Image image29;
        
        internal System.Windows.Controls.Image image30;
        
        internal System.Windows.Controls.Image image31;
        
        internal System.Windows.Controls.Image image32;
        
        internal System.Windows.Controls.Image image33;
        
        internal System.Windows.Controls.Image image34;
        
        internal System.Windows.Controls.Image image35;
        
        internal System.Windows.Controls.Image image36;
        
        internal System.Windows.Controls.Image image37;
        
        internal System.Windows.Controls.Image image38;
        
        internal System.Windows.Controls.Image image39;
        
        internal System.Windows.Controls.Image image40;
        
        internal System.Windows.Controls.Image image41;
        
        internal System.Windows.Controls.Image image42;
        
        internal System.Windows.Controls.Image image43;
        
        internal System.Windows.Controls.Image image44;
        
        internal System.Windows.Controls.Image image45;
        
        internal System.Windows.Controls.Image image46;
        
        internal System.Windows.Controls.Image image47;
        
        internal System.Windows.Controls.Image image48;
        
        internal System.Windows.Controls.Image image49;
        
        internal System.Windows.Controls.Image image50;
        
        internal System.Windows.Controls.Image image51;
        
        internal System.Windows.Controls.Image image52;
        
        internal System.Windows.Controls.Image image53;
        
        internal System.Windows.Controls.Image image54;
        
        internal System.Windows.Controls.Image image55;
        
        internal System.Windows.Controls.Image image56;
        
        internal System.Windows.Controls.Image image57;
        
        internal System.Windows.Controls.Image image58;
        
        internal System.Windows.Controls.Image image59;
        
        internal System.Windows.Controls.Image image60;
        
        internal System.Windows.Controls.Image image61;
        
        internal System.Windows.Controls.Image image62;
        
        internal System.Windows.Controls.Image image63;
        
        internal System.Windows.Controls.Image image64;
        
        internal System.Windows.Controls.Image image65;
        
        internal System.Windows.Controls.Image image66;
        
        internal System.Windows.Controls.Image image67;
        
        internal System.Windows.Controls.Image image68;
        
        internal System.Windows.Controls.Image image69;
        
        internal System.Windows.Controls.Image image70;
        
        internal System.Windows.Controls.Image image71;
        
        internal System.Windows.Controls.Image image72;
        
        internal System.Windows.Controls.Image image73;
        
        internal System.Windows.Controls.Image image74;
        
        internal System.Windows.Controls.Image image75;
        
        internal System.Windows.Controls.Image image76;
        
        internal System.Windows.Controls.Image image77;
        
        internal System.Windows.Controls.Image image78;
        
        internal System.Windows.Controls.Image image79;
        
        internal System.Windows.Controls.Image image80;
        
        internal System.Windows.Controls.Image image81;
        
        internal System.Windows.Controls.Image image82;
        
        internal System.Windows.Controls.Image image83;
        
        internal System.Windows.Controls.Image image84;
        
        internal System.Windows.Controls.Image image85;
        
        internal System.Windows.Controls.Image image86;
        
        internal System.Windows.Controls.Image image87;
        
        internal System.Windows.Controls.Image image88;
        
        internal System.Windows.Controls.Image image89;
        
        internal System.Windows.Controls.Image image90;
        
        internal System.Windows.Controls.Image image91;
        
        internal System.Windows.Controls.Image image92;
        
        internal System.Windows.Controls.Image image93;
        
        internal System.Windows.Controls.Image image94;
        
        internal System.Windows.Controls.Image image95;
        
        internal System.Windows.Controls.Image image96;
        
        internal System.Windows.Controls.Image image97;
        
        internal System.Windows.Controls.Image image98;
        
        internal System.Windows.Controls.Image image99;
        
        internal System.Windows.Controls.Image image100;
        
        internal System.Windows.Controls.Image image101;
        
        internal System.Windows.Controls.Image image102;
        
        internal System.Windows.Controls.Image image103;
        
        internal System.Windows.Controls.Image image104;
        
        internal System.Windows.Controls.Image image105;
        
        internal System.Windows.Controls.Image image106;
        
        internal System.Windows.Controls.Image image107;
        
        internal System.Windows.Controls.Image image108;
        
        internal System.Windows.Controls.Image image109;
        
        internal System.Windows.Controls.Image image110;
        
        internal System.Windows.Controls.Image image111;
        
        internal System.Windows.Controls.Image image112;
        
        internal System.Windows.Controls.Image image113;
        
        internal System.Windows.Controls.Image image114;
        
        internal System.Windows.Controls.Image image115;
        
        internal System.Windows.Controls.Image image116;
        
        internal System.Windows.Controls.Image image117;
        
        internal System.Windows.Controls.Image image118;
        
        internal System.Windows.Controls.Image image119;
        
        internal System.Windows.Controls.Image image120;
        
        internal System.Windows.Controls.Image image121;
        
        internal System.Windows.Controls.Image image122;
        
        internal System.Windows.Controls.Image image123;
        
        internal System.Windows.Controls.Image image124;
        
        internal System.Windows.Controls.Image image125;
        
        internal System.Windows.Controls.Image image126;
        
        internal System.Windows.Controls.TextBlock textBlock1;
        
        internal System.Windows.Controls.TextBlock textBlock2;
        
        internal System.Windows.Controls.TextBlock textBlock3;
        
        internal System.Windows.Controls.Image person1;
        
        internal System.Windows.Controls.Image person3;
        
        internal System.Windows.Controls.Image person2;
        
        internal System.Windows.Controls.Image person4;
        
        internal System.Windows.Controls.Image person5;
        
        internal System.Windows.Controls.TextBlock textBlock4;
        
        internal System.Windows.Controls.Image loader1;
        
        internal System.Windows.Controls.Image image0;
        
        internal Microsoft.Phone.Shell.ApplicationBarIconButton Button1;
        
        internal Microsoft.Phone.Shell.ApplicationBarIconButton Button2;
        
        internal Microsoft.Phone.Shell.ApplicationBarIconButton Button3;
        
        internal Microsoft.Phone.Shell.ApplicationBarIconButton Button4;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            global::System.Windows.Application.LoadComponent(this, new System.Uri("/Little%20World;component/LittleWorld.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.ContentPanel = ((System.Windows.Controls.Grid)(this.FindName("ContentPanel")));
            this.image1 = ((System.Windows.Controls.Image)(this.FindName("image1")));
            this.image2 = ((System.Windows.Controls.Image)(this.FindName("image2")));
            this.image3 = ((System.Windows.Controls.Image)(this.FindName("image3")));
            this.image4 = ((System.Windows.Controls.Image)(this.FindName("image4")));
            this.image5 = ((System.Windows.Controls.Image)(this.FindName("image5")));
            this.image6 = ((System.Windows.Controls.Image)(this.FindName("image6")));
            this.image7 = ((System.Windows.Controls.Image)(this.FindName("image7")));
            this.image8 = ((System.Windows.Controls.Image)(this.FindName("image8")));
            this.image9 = ((System.Windows.Controls.Image)(this.FindName("image9")));
            this.image10 = ((System.Windows.Controls.Image)(this.FindName("image10")));
            this.image11 = ((System.Windows.Controls.Image)(this.FindName("image11")));
            this.image12 = ((System.Windows.Controls.Image)(this.FindName("image12")));
            this.image13 = ((System.Windows.Controls.Image)(this.FindName("image13")));
            this.image14 = ((System.Windows.Controls.Image)(this.FindName("image14")));
            this.image15 = ((System.Windows.Controls.Image)(this.FindName("image15")));
            this.image16 = ((System.Windows.Controls.Image)(this.FindName("image16")));
            this.image17 = ((System.Windows.Controls.Image)(this.FindName("image17")));
            this.image18 = ((System.Windows.Controls.Image)(this.FindName("image18")));
            this.image19 = ((System.Windows.Controls.Image)(this.FindName("image19")));
            this.image20 = ((System.Windows.Controls.Image)(this.FindName("image20")));
            this.image21 = ((System.Windows.Controls.Image)(this.FindName("image21")));
            this.image22 = ((System.Windows.Controls.Image)(this.FindName("image22")));
            this.image23 = ((System.Windows.Controls.Image)(this.FindName("image23")));
            this.image24 = ((System.Windows.Controls.Image)(this.FindName("image24")));
            this.image25 = ((System.Windows.Controls.Image)(this.FindName("image25")));
            this.image26 = ((System.Windows.Controls.Image)(this.FindName("image26")));
            this.image27 = ((System.Windows.Controls.Image)(this.FindName("image27")));
            this.image28 = ((System.Windows.Controls.Image)(this.FindName("image28")));
            this.image29 = ((System.Windows.Controls.Image)(this.FindName("image29")));
            this.image30 = ((System.Windows.Controls.Image)(this.FindName("image30")));
            this.image31 = ((System.Windows.Controls.Image)(this.FindName("image31")));
            this.image32 = ((System.Windows.Controls.Image)(this.FindName("image32")));
            this.image33 = ((System.Windows.Controls.Image)(this.FindName("image33")));
            this.image34 = ((System.Windows.Controls.Image)(this.FindName("image34")));
            this.image35 = ((System.Windows.Controls.Image)(this.FindName("image35")));
            this.image36 = ((System.Windows.Controls.Image)(this.FindName("image36")));
            this.image37 = ((System.Windows.Controls.Image)(this.FindName("image37")));
            this.image38 = ((System.Windows.Controls.Image)(this.FindName("image38")));
            this.image39 = ((System.Windows.Controls.Image)(this.FindName("image39")));
            this.image40 = ((System.Windows.Controls.Image)(this.FindName("image40")));
            this.image41 = ((System.Windows.Controls.Image)(this.FindName("image41")));
            this.image42 = ((System.Windows.Controls.Image)(this.FindName("image42")));
            this.image43 = ((System.Windows.Controls.Image)(this.FindName("image43")));
            this.image44 = ((System.Windows.Controls.Image)(this.FindName("image44")));
            this.image45 = ((System.Windows.Controls.Image)(this.FindName("image45")));
            this.image46 = ((System.Windows.Controls.Image)(this.FindName("image46")));
            this.image47 = ((System.Windows.Controls.Image)(this.FindName("image47")));
            this.image48 = ((System.Windows.Controls.Image)(this.FindName("image48")));
            this.image49 = ((System.Windows.Controls.Image)(this.FindName("image49")));
            this.image50 = ((System.Windows.Controls.Image)(this.FindName("image50")));
            this.image51 = ((System.Windows.Controls.Image)(this.FindName("image51")));
            this.image52 = ((System.Windows.Controls.Image)(this.FindName("image52")));
            this.image53 = ((System.Windows.Controls.Image)(this.FindName("image53")));
            this.image54 = ((System.Windows.Controls.Image)(this.FindName("image54")));
            this.image55 = ((System.Windows.Controls.Image)(this.FindName("image55")));
            this.image56 = ((System.Windows.Controls.Image)(this.FindName("image56")));
            this.image57 = ((System.Windows.Controls.Image)(this.FindName("image57")));
            this.image58 = ((System.Windows.Controls.Image)(this.FindName("image58")));
            this.image59 = ((System.Windows.Controls.Image)(this.FindName("image59")));
            this.image60 = ((System.Windows.Controls.Image)(this.FindName("image60")));
            this.image61 = ((System.Windows.Controls.Image)(this.FindName("image61")));
            this.image62 = ((System.Windows.Controls.Image)(this.FindName("image62")));
            this.image63 = ((System.Windows.Controls.Image)(this.FindName("image63")));
            this.image64 = ((System.Windows.Controls.Image)(this.FindName("image64")));
            this.image65 = ((System.Windows.Controls.Image)(this.FindName("image65")));
            this.image66 = ((System.Windows.Controls.Image)(this.FindName("image66")));
            this.image67 = ((System.Windows.Controls.Image)(this.FindName("image67")));
            this.image68 = ((System.Windows.Controls.Image)(this.FindName("image68")));
            this.image69 = ((System.Windows.Controls.Image)(this.FindName("image69")));
            this.image70 = ((System.Windows.Controls.Image)(this.FindName("image70")));
            this.image71 = ((System.Windows.Controls.Image)(this.FindName("image71")));
            this.image72 = ((System.Windows.Controls.Image)(this.FindName("image72")));
            this.image73 = ((System.Windows.Controls.Image)(this.FindName("image73")));
            this.image74 = ((System.Windows.Controls.Image)(this.FindName("image74")));
            this.image75 = ((System.Windows.Controls.Image)(this.FindName("image75")));
            this.image76 = ((System.Windows.Controls.Image)(this.FindName("image76")));
            this.image77 = ((System.Windows.Controls.Image)(this.FindName("image77")));
            this.image78 = ((System.Windows.Controls.Image)(this.FindName("image78")));
            this.image79 = ((System.Windows.Controls.Image)(this.FindName("image79")));
            this.image80 = ((System.Windows.Controls.Image)(this.FindName("image80")));
            this.image81 = ((System.Windows.Controls.Image)(this.FindName("image81")));
            this.image82 = ((System.Windows.Controls.Image)(this.FindName("image82")));
            this.image83 = ((System.Windows.Controls.Image)(this.FindName("image83")));
            this.image84 = ((System.Windows.Controls.Image)(this.FindName("image84")));
            this.image85 = ((System.Windows.Controls.Image)(this.FindName("image85")));
            this.image86 = ((System.Windows.Controls.Image)(this.FindName("image86")));
            this.image87 = ((System.Windows.Controls.Image)(this.FindName("image87")));
            this.image88 = ((System.Windows.Controls.Image)(this.FindName("image88")));
            this.image89 = ((System.Windows.Controls.Image)(this.FindName("image89")));
            this.image90 = ((System.Windows.Controls.Image)(this.FindName("image90")));
            this.image91 = ((System.Windows.Controls.Image)(this.FindName("image91")));
            this.image92 = ((System.Windows.Controls.Image)(this.FindName("image92")));
            this.image93 = ((System.Windows.Controls.Image)(this.FindName("image93")));
            this.image94 = ((System.Windows.Controls.Image)(this.FindName("image94")));
            this.image95 = ((System.Windows.Controls.Image)(this.FindName("image95")));
            this.image96 = ((System.Windows.Controls.Image)(this.FindName("image96")));
            this.image97 = ((System.Windows.Controls.Image)(this.FindName("image97")));
            this.image98 = ((System.Windows.Controls.Image)(this.FindName("image98")));
            this.image99 = ((System.Windows.Controls.Image)(this.FindName("image99")));
            this.image100 = ((System.Windows.Controls.Image)(this.FindName("image100")));
            this.image101 = ((System.Windows.Controls.Image)(this.FindName("image101")));
            this.image102 = ((System.Windows.Controls.Image)(this.FindName("image102")));
            this.image103 = ((System.Windows.Controls.Image)(this.FindName("image103")));
            this.image104 = ((System.Windows.Controls.Image)(this.FindName("image104")));
            this.image105 = ((System.Windows.Controls.Image)(this.FindName("image105")));
            this.image106 = ((System.Windows.Controls.Image)(this.FindName("image106")));
            this.image107 = ((System.Windows.Controls.Image)(this.FindName("image107")));
            this.image108 = ((System.Windows.Controls.Image)(this.FindName("image108")));
            this.image109 = ((System.Windows.Controls.Image)(this.FindName("image109")));
            this.image110 = ((System.Windows.Controls.Image)(this.FindName("image110")));
            this.image111 = ((System.Windows.Controls.Image)(this.FindName("image111")));
            this.image112 = ((System.Windows.Controls.Image)(this.FindName("image112")));
            this.image113 = ((System.Windows.Controls.Image)(this.FindName("image113")));
            this.image114 = ((System.Windows.Controls.Image)(this.FindName("image114")));
            this.image115 = ((System.Windows.Controls.Image)(this.FindName("image115")));
            this.image116 = ((System.Windows.Controls.Image)(this.FindName("image116")));
            this.image117 = ((System.Windows.Controls.Image)(this.FindName("image117")));
            this.image118 = ((System.Windows.Controls.Image)(this.FindName("image118")));
            this.image119 = ((System.Windows.Controls.Image)(this.FindName("image119")));
            this.image120 = ((System.Windows.Controls.Image)(this.FindName("image120")));
            this.image121 = ((System.Windows.Controls.Image)(this.FindName("image121")));
            this.image122 = ((System.Windows.Controls.Image)(this.FindName("image122")));
            this.image123 = ((System.Windows.Controls.Image)(this.FindName("image123")));
            this.image124 = ((System.Windows.Controls.Image)(this.FindName("image124")));
            this.image125 = ((System.Windows.Controls.Image)(this.FindName("image125")));
            this.image126 = ((System.Windows.Controls.Image)(this.FindName("image126")));
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock1")));
            this.textBlock2 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock2")));
            this.textBlock3 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock3")));
            this.person1 = ((System.Windows.Controls.Image)(this.FindName("person1")));
            this.person3 = ((System.Windows.Controls.Image)(this.FindName("person3")));
            this.person2 = ((System.Windows.Controls.Image)(this.FindName("person2")));
            this.person4 = ((System.Windows.Controls.Image)(this.FindName("person4")));
            this.person5 = ((System.Windows.Controls.Image)(this.FindName("person5")));
            this.textBlock4 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock4")));
            this.loader1 = ((System.Windows.Controls.Image)(this.FindName("loader1")));
            this.image0 = ((System.Windows.Controls.Image)(this.FindName("image0")));
            this.Button1 = ((Microsoft.Phone.Shell.ApplicationBarIconButton)(this.FindName("Button1")));
            this.Button2 = ((Microsoft.Phone.Shell.ApplicationBarIconButton)(this.FindName("Button2")));
            this.Button3 = ((Microsoft.Phone.Shell.ApplicationBarIconButton)(this.FindName("Button3")));
            this.Button4 = ((Microsoft.Phone.Shell.ApplicationBarIconButton)(this.FindName("Button4")));
        }
    }
}

#pragma warning restore 1591
