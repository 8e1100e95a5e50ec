/*
 * Manages the multiple-choice questions of one course. Picking a unit binds its courses, and
 * picking a course fills the grid with that course's questions plus two button columns. Clicking a
 * row copies the question into the edit fields, stores its key in Id and loads two pairs of lists
 * for topics and learning outcomes: the left list holds the course's entries not yet linked, the
 * right list the linked ones. Add, update and delete write to Sorular through Database.query, then
 * reload the grid through the course handler and blank the fields with Temizle. The link buttons
 * insert or delete rows in KonuSoruIliski or OgrenmeCiktisiSoruIliski for the question in Id and
 * then rebind the matching pair of lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Kitapcik2025
{
    public partial class Sorular : Form
    {
        private string Id;

        public Sorular()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the edit area to a blank new question: option A marked, the prompt level item
        /// chosen, focus on the question text, Id emptied and the first tab shown. It runs after
        /// every grid reload, so a saved or deleted question never stays in the fields.
        /// </summary>
        public void Temizle()
        {
            txtSoruMetin.Clear();
            txtA.Clear();
            txtB.Clear();
            txtC.Clear();
            txtD.Clear();
            txtE.Clear();

            rbA.Checked = true;
            cmbSeviye.SelectedIndex = 0;
            txtSoruMetin.Focus();
            Id = "";
            // Unbinding all four lists empties them, so the links of the previous question are not
            // left on the Konular and Öğrenme Çıktıları tabs after Id is cleared.
            lstIliskilendirilmis.DataSource = null;
            lstIliskilendirilmemis.DataSource = null;
            lstIliskilendirilmisOgrenme.DataSource = null;
            lstIliskilendirilmemisOgrenme.DataSource = null;
            tabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource, so the very first binding
        /// already shows Ad and gives Id as SelectedValue. Binding a non-empty list selects its
        /// first unit, which raises cmbBirimler_SelectedIndexChanged and loads that unit's courses.
        /// </summary>
        public void Birimlistele()
        {
            cmbBirimler.DisplayMember = "Ad";
            cmbBirimler.ValueMember = "Id";
            cmbBirimler.DataSource = Database.birimListele();
        }

        /// <summary>
        /// Units are bound first, which cascades into courses and then questions. Temizle runs
        /// last, so the form opens with blank fields and the level prompt selected.
        /// </summary>
        private void Sorular_Load(object sender, EventArgs e)
        {
            Birimlistele();
            Temizle();
        }

        private void cmbBirimler_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbDersler.Text = "";
            cmbDersler.DisplayMember = "Ad";
            cmbDersler.ValueMember = "Id";
            // SelectedValue is the unit's Id through ValueMember. Assigning the new course list
            // selects its first course, which reloads the grid.
            cmbDersler.DataSource = Database.dersListele(cmbBirimler.SelectedValue.ToString());
            // a unit with no course leaves the course box empty without raising its change, so the
            // previous course's questions are cleared here
            if (cmbDersler.SelectedValue == null) cmbDersler_SelectedIndexChanged(sender, e);
        }

        private void cmbDersler_SelectedIndexChanged(object sender, EventArgs e)
        {

            dgSorular.Columns.Clear();
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("DersId", Convert.ToString(cmbDersler.SelectedValue));
            dgSorular.DataSource = Database.listele(@"select Id, Metin, SecenekA, SecenekB, SecenekC, SecenekD, SecenekE, DogruCevap, Seviye
                                                    from Sorular where DersId=@DersId 
                                                    order by Id desc", d);

            DataGridViewButtonColumn btnKonu = new DataGridViewButtonColumn();
            btnKonu.Text = "Konu";
            btnKonu.UseColumnTextForButtonValue = true;
            btnKonu.HeaderText = "Konular";
            btnKonu.Name = "konu";
            btnKonu.Width = 50;
            // The button columns are added after the data columns, so DisplayIndex 0 and 1 move
            // them to the left edge of the grid.
            btnKonu.DisplayIndex = 0;
            dgSorular.Columns.Add(btnKonu);

            DataGridViewButtonColumn btnOgrenmeCiktisi = new DataGridViewButtonColumn();
            btnOgrenmeCiktisi.Text = "Öğrenme Çıktısı";
            btnOgrenmeCiktisi.UseColumnTextForButtonValue = true;
            btnOgrenmeCiktisi.HeaderText = "Öğrenme Çıktısı";
            btnOgrenmeCiktisi.Name = "ogrenme";
            btnOgrenmeCiktisi.Width = 50;
            btnOgrenmeCiktisi.DisplayIndex = 1;
            dgSorular.Columns.Add(btnOgrenmeCiktisi);
            // Any edit in progress is dropped and Id emptied, because the row it referred to may
            // no longer be in the reloaded grid.
            Temizle();
        }

        /// <summary>
        /// The right list joins the link rows to Konular for the question in Id. The left list
        /// takes the current course's topics that have no link row for this question. SoruId sits
        /// in the left join's condition, so links held by other questions do not hide a topic.
        /// Example: course topics 1, 2 and 3 with only 2 linked gives 2 on the right and 1 and 3 on
        /// the left.
        /// </summary>
        public void konuSoruListele()
        {
            Dictionary<string, string> s1 = new Dictionary<string, string>();
            s1.Add("SoruId", Id);
            lstIliskilendirilmis.DisplayMember = "Ad";
            lstIliskilendirilmis.ValueMember = "Id";
            lstIliskilendirilmis.DataSource = Database.listele(@"select k.* from KonuSoruIliski ks
                                                        inner join Konular k on k.Id=ks.KonuId
                                                        where ks.SoruId=@SoruId order by ks.KonuId", s1);


            Dictionary<string, string> s2 = new Dictionary<string, string>();
            s2.Add("SoruId", Id);
            s2.Add("DersId", Convert.ToString(cmbDersler.SelectedValue));
            lstIliskilendirilmemis.DisplayMember = "Ad";
            lstIliskilendirilmemis.ValueMember = "Id";
            lstIliskilendirilmemis.DataSource = Database.listele(@"select k.* from Konular k
                            left join KonuSoruIliski ks on k.Id=ks.KonuId and ks.SoruId=@SoruId
                            where k.DersId=@DersId and ks.Id is null order by k.Id", s2);
        }

        /// <summary>
        /// Same two-list split as konuSoruListele, applied to OgrenmeCiktilari and
        /// OgrenmeCiktisiSoruIliski. The right list holds outcomes linked to Id; the left holds the
        /// course's outcomes with no link row for this question.
        /// </summary>
        public void ogrenmeCiktisiSoruListele()
        {
            Dictionary<string, string> s1 = new Dictionary<string, string>();
            s1.Add("SoruId", Id);
            lstIliskilendirilmisOgrenme.DisplayMember = "Ad";
            lstIliskilendirilmisOgrenme.ValueMember = "Id";
            lstIliskilendirilmisOgrenme.DataSource = Database.listele(@"select ok.* from OgrenmeCiktisiSoruIliski os
                                inner join OgrenmeCiktilari ok on ok.Id=os.OgrenmeCiktisiId
                                where os.SoruId=@SoruId order by os.OgrenmeCiktisiId", s1);


            Dictionary<string, string> s2 = new Dictionary<string, string>();
            s2.Add("SoruId", Id);
            s2.Add("DersId", Convert.ToString(cmbDersler.SelectedValue));
            lstIliskilendirilmemisOgrenme.DisplayMember = "Ad";
            lstIliskilendirilmemisOgrenme.ValueMember = "Id";
            lstIliskilendirilmemisOgrenme.DataSource = Database.listele(@"select ok.* from OgrenmeCiktilari ok
left join OgrenmeCiktisiSoruIliski os on ok.Id=os.OgrenmeCiktisiId and os.SoruId=@SoruId
where ok.DersId=@DersId and os.Id is null order by ok.Id", s2);
        }

        private void dgSorular_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentCell is used instead of the event's row index, and the new-row placeholder is
            // skipped. The grid sets AllowUserToAddRows to false, so the placeholder should not
            // appear here anyway.
            if (dgSorular.CurrentCell == null || dgSorular.Rows[dgSorular.CurrentCell.RowIndex].IsNewRow) return;
            int i = dgSorular.CurrentCell.RowIndex;
            // Id must be set before konuSoruListele and ogrenmeCiktisiSoruListele run below, since
            // both read it as @SoruId.
            Id = dgSorular.Rows[i].Cells["Id"].Value.ToString();
            txtSoruMetin.Text = dgSorular.Rows[i].Cells["Metin"].Value.ToString();
            txtA.Text = dgSorular.Rows[i].Cells["SecenekA"].Value.ToString();
            txtB.Text = dgSorular.Rows[i].Cells["SecenekB"].Value.ToString();
            txtC.Text = dgSorular.Rows[i].Cells["SecenekC"].Value.ToString();
            txtD.Text = dgSorular.Rows[i].Cells["SecenekD"].Value.ToString();
            txtE.Text = dgSorular.Rows[i].Cells["SecenekE"].Value.ToString();
            string d = dgSorular.Rows[i].Cells["DogruCevap"].Value.ToString();
            // A stored letter A to E marks its radio button. Any other value matches no case and
            // leaves the radio that was already checked.
            switch (d)
            {
                case "A":
                    rbA.Checked = true;
                    break;
                case "B":
                    rbB.Checked = true;
                    break;
                case "C":
                    rbC.Checked = true;
                    break;
                case "D":
                    rbD.Checked = true;
                    break;
                case "E":
                    rbE.Checked = true;
                    break;
            }

            konuSoruListele();
            ogrenmeCiktisiSoruListele();
            // Assigning Text to a stored level equal to one of the items selects that item. Kolay,
            // Orta and Zor give SelectedIndex above 0, which the update check requires.
            cmbSeviye.Text = dgSorular.Rows[i].Cells["Seviye"].Value.ToString();

            // A click on the Konu or Öğrenme Çıktısı button column loads the row as above and then
            // jumps to tab 1 or tab 2. A click on any other cell keeps the current tab.
            if (e.ColumnIndex == dgSorular.Columns["konu"].Index)
            {
                tabControl.SelectedIndex = 1;
            }
            else if (e.ColumnIndex == dgSorular.Columns["ogrenme"].Index)
            {
                tabControl.SelectedIndex = 2;
            }
        }

        // Metin, the five options, DogruCevap and Seviye as the form holds them, for Ekle and Guncelle
        private Dictionary<string, string> soruAlanlari()
        {
            // secilen stays an empty string when no radio is checked. Temizle checks rbA, so one
            // is normally set.
            string secilen = "";
            if (rbA.Checked) secilen = "A";
            else if (rbB.Checked) secilen = "B";
            else if (rbC.Checked) secilen = "C";
            else if (rbD.Checked) secilen = "D";
            else if (rbE.Checked) secilen = "E";

            Dictionary<string, string> s1 = new Dictionary<string, string>();
            s1.Add("Metin", txtSoruMetin.Text);
            s1.Add("SecenekA", txtA.Text);
            s1.Add("SecenekB", txtB.Text);
            s1.Add("SecenekC", txtC.Text);
            s1.Add("SecenekD", txtD.Text);
            s1.Add("SecenekE", txtE.Text);
            s1.Add("DogruCevap", secilen);
            s1.Add("Seviye", cmbSeviye.Text);
            return s1;
        }// end of soruAlanlari

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Index 0 of cmbSeviye is the prompt item, so "> 0" demands a real level, and a course must
            // be chosen. The single & evaluates every operand, with the same result here as &&.
            if (txtSoruMetin.Text != "" & txtA.Text != "" & txtB.Text != "" & txtC.Text != "" & txtD.Text != "" & txtE.Text != "" & cmbSeviye.SelectedIndex > 0 & cmbDersler.SelectedValue != null)
            {
                Dictionary<string, string> s1 = soruAlanlari();
                // DersId is added only for insert; the update statement leaves a question's course
                // unchanged.
                s1.Add("DersId", cmbDersler.SelectedValue.ToString());
                Database.query(@"insert into Sorular (DersId, Metin, SecenekA, SecenekB, SecenekC, SecenekD, SecenekE, DogruCevap, Seviye)
values (@DersId, @Metin, @SecenekA, @SecenekB, @SecenekC, @SecenekD, @SecenekE, @DogruCevap, @Seviye)", s1);
                // Reloads the grid, so the new question appears first under the Id descending
                // order.
                cmbDersler_SelectedIndexChanged(sender, e);
                Temizle();
            }
            else MessageBox.Show("Lütfen ilgili alanları doldurunuz");
        }

        /// <summary>
        /// Deletes the Sorular row whose key is in Id, with no field check or confirmation. The
        /// link rows are not touched by this statement.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> s1 = new Dictionary<string, string>();
            s1.Add("Id", Id);
            Database.query("delete from Sorular where Id=@Id", s1);
            cmbDersler_SelectedIndexChanged(sender, e);
            Temizle();
        }// end of btnSil_Click

        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            // the same field check and message as btnEkle_Click; the question keeps its course
            if (txtSoruMetin.Text != "" & txtA.Text != "" & txtB.Text != "" & txtC.Text != "" & txtD.Text != "" & txtE.Text != "" & cmbSeviye.SelectedIndex > 0)
            {
                Dictionary<string, string> s1 = soruAlanlari();
                // Id names the row to overwrite. It comes from the last grid click and is emptied
                // by Temizle.
                s1.Add("Id", Id);
                Database.query(@"update Sorular set Metin=@Metin, SecenekA=@SecenekA, SecenekB=@SecenekB, SecenekC=@SecenekC,
SecenekD=@SecenekD, SecenekE=@SecenekE, DogruCevap=@DogruCevap, Seviye=@Seviye where Id=@Id", s1);
                cmbDersler_SelectedIndexChanged(sender, e);
                Temizle();
            }
            else MessageBox.Show("Lütfen ilgili alanları doldurunuz");
        }// end of btnGuncelle_Click

        private void btnKonuIliskiEkle_Click(object sender, EventArgs e)
        {
            // an empty list, or one with no selection, has nothing to link or unlink
            if (lstIliskilendirilmemis.SelectedValue == null) return;
            // Inserts one link for the selected topic and this question; the reload moves that
            // topic from the left list to the right one.
            Dictionary<string, string> s1 = new Dictionary<string, string>();
            s1.Add("KonuId", lstIliskilendirilmemis.SelectedValue.ToString());
            s1.Add("SoruId", Id);
            Database.query("insert into KonuSoruIliski(KonuId, SoruId) values (@KonuId, @SoruId)", s1);
            konuSoruListele();
        }

        private void btnKonuIliskiSil_Click(object sender, EventArgs e)
        {
            // an empty list, or one with no selection, has nothing to link or unlink
            if (lstIliskilendirilmis.SelectedValue == null) return;
            // Deletes only the link between the selected topic and this question. The topic
            // returns to the left list because it still belongs to the course.
            Dictionary<string, string> s1 = new Dictionary<string, string>();
            s1.Add("KonuId", lstIliskilendirilmis.SelectedValue.ToString());
            s1.Add("SoruId", Id);
            Database.query("delete from KonuSoruIliski where KonuId=@KonuId and SoruId=@SoruId", s1);
            konuSoruListele();
        }

        /// <summary>
        /// A single insert-select links every course topic still unlinked, using the same left-join
        /// filter as the left list. Topics already linked are skipped, so this button adds no
        /// duplicate rows. Example: topics 1, 2 and 3 with 2 linked inserts (1, Id) and (3, Id).
        /// </summary>
        private void btnKonuIliskiTumuEkle_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> s1 = new Dictionary<string, string>();
            s1.Add("SoruId", Id);
            s1.Add("DersId", Convert.ToString(cmbDersler.SelectedValue));
            Database.query(@"insert into KonuSoruIliski (KonuId, SoruId)
                        select k.Id as KonuId, @SoruId as SoruId from Konular k
                        left join KonuSoruIliski ks on k.Id=ks.KonuId and ks.SoruId=@SoruId
                        where k.DersId=@DersId and ks.Id is null", s1);
            konuSoruListele();
        }

        /// <summary>
        /// Removes every topic link of the question by SoruId alone, whatever course the linked
        /// topics belong to.
        /// </summary>
        private void btnKonuIliskiTumuSil_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> s1 = new Dictionary<string, string>();
            s1.Add("SoruId", Id);
            Database.query("delete from KonuSoruIliski where SoruId=@SoruId", s1);
            konuSoruListele();
        }

        private void btnOgrenmeIliskiEkle_Click(object sender, EventArgs e)
        {
            // an empty list, or one with no selection, has nothing to link or unlink
            if (lstIliskilendirilmemisOgrenme.SelectedValue == null) return;
            // Same as the single topic link, but the key comes from the unlinked outcome list and
            // is stored as OgrenmeCiktisiId.
            Dictionary<string, string> s1 = new Dictionary<string, string>();
            s1.Add("OgrenmeCiktisiId", lstIliskilendirilmemisOgrenme.SelectedValue.ToString());
            s1.Add("SoruId", Id);
            Database.query("insert into OgrenmeCiktisiSoruIliski(OgrenmeCiktisiId, SoruId) values (@OgrenmeCiktisiId, @SoruId)", s1);
            ogrenmeCiktisiSoruListele();
        }

        private void btnOgrenmeIliskiSil_Click(object sender, EventArgs e)
        {
            // an empty list, or one with no selection, has nothing to link or unlink
            if (lstIliskilendirilmisOgrenme.SelectedValue == null) return;
            // Removes only the selected outcome's link for this question; the reload puts it back
            // in the left list.
            Dictionary<string, string> s1 = new Dictionary<string, string>();
            s1.Add("OgrenmeCiktisiId", lstIliskilendirilmisOgrenme.SelectedValue.ToString());
            s1.Add("SoruId", Id);
            Database.query("delete from OgrenmeCiktisiSoruIliski where OgrenmeCiktisiId=@OgrenmeCiktisiId and SoruId=@SoruId", s1);
            ogrenmeCiktisiSoruListele();
        }

        private void btnOgrenmeIliskiTumuEkle_Click(object sender, EventArgs e)
        {
            // Links every outcome of the current course that the question lacks, with the same
            // left-join filter as the left outcome list.
            Dictionary<string, string> s1 = new Dictionary<string, string>();
            s1.Add("SoruId", Id);
            s1.Add("DersId", Convert.ToString(cmbDersler.SelectedValue));
            Database.query(@"insert into OgrenmeCiktisiSoruIliski (OgrenmeCiktisiId, SoruId)
                    select ok.Id, @SoruId as SoruId from OgrenmeCiktilari ok
                    left join OgrenmeCiktisiSoruIliski os on ok.Id=os.OgrenmeCiktisiId and os.SoruId=@SoruId
                    where ok.DersId=@DersId and os.Id is null", s1);
            ogrenmeCiktisiSoruListele();
        }

        private void btnOgrenmeIliskiTumuSil_Click(object sender, EventArgs e)
        {
            // Deletes every outcome link of the question, matched by SoruId only.
            Dictionary<string, string> s1 = new Dictionary<string, string>();
            s1.Add("SoruId", Id);
            Database.query("delete from OgrenmeCiktisiSoruIliski where SoruId=@SoruId", s1);
            ogrenmeCiktisiSoruListele();
        }
    }
}
