namespace DeskBind { public class Form_Main_Box_Tray : System.Windows.Forms.Form { } }
