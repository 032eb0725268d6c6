namespace SolsaRen
{
    public class CYVAROButton : System.Windows.Forms.Button
    {
        public CYVAROButton()
        {
            this.Font = new System.Drawing.Font("Calibri", 11f);
            this.ForeColor = System.Drawing.Color.White;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }
    }
}
