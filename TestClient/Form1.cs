/*
 * Drives a remote signing service from a tabbed form: each button handler builds a fresh client
 * from the server fields, reads and classifies the input text, calls one client operation, and
 * writes the result or an error dialog. The Sign, Verify, Encrypt/Decrypt and random-byte actions
 * all follow the same order: connect, getDataToSign, getChannel, client call, display.
 * Certificates picked on the Verify tab are kept in fields between clicks and used only by
 * raw-signature verification. Form1_Shown drops the last three tabs at startup, so only Generate
 * Random, Sign Data, Verify Signature and EnCipher stay reachable.
 */
using System;
using System.Text;
using System.Windows.Forms;

using com.teltalin.ezsign.client;
using com.teltalin.ezsign.client.utils;
using System.Security.Cryptography.X509Certificates;

namespace TestClient
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reassigned by connect at the start of every operation, so server, port and auth code
        /// edits take effect on the next click without any reconnect step.
        /// </summary>
        EzSignClient client;
        /// <summary>
        /// These three certificate fields are set by the browse handlers and read only by the raw
        /// branch of verifySignature. They stay set when the PKCS#7 option is chosen again.
        /// </summary>
        X509Certificate m_signerCertData = null;
        X509Certificate m_int1CertData = null;
        X509Certificate m_int2CertData = null;

        /** 
         * Constructor
         */
        public Form1()
        {
            InitializeComponent();
        }

        /**
         * Turn on styles when loading the form
         */
        private void Form1_Load(object sender, EventArgs e)
        {
            Application.EnableVisualStyles();
        }

        /// <summary>
        /// Turns a text box's contents into bytes by trying ASCII hex first, then Base64, then
        /// plain text, and ticks the matching indicator radio on the EnCipher tab whichever tab
        /// called it. Because hex is tried first, input made only of hex digits, such as
        /// "deadbeef", is decoded as hex even though it would also pass as Base64. It returns null
        /// after showing a message when decoding fails.
        /// </summary>
        private byte[] getDataToSign(TextBox tb)
        {
            // These ASCII bytes are both the plain-text result and the input to the Base64 test.
            // Any character outside ASCII becomes '?'.
            byte[] dataBytes = System.Text.Encoding.ASCII.GetBytes(tb.Text);
            try
            {
                // An exception from the hex parser means "not hex" and is swallowed, so control
                // falls through to the Base64 test.
                try
                {
                    byte[] hexData = Utils.asciiHexStringToByteArray(tb.Text);

                    // The indicator radios are disabled in the layout, so setting Checked here
                    // only displays which format was detected.
                    this.encDataIsASCIIHexRadioButton.Checked = true;

                    return hexData;
                }
                catch (Exception)
                {
                }

                if (Utils.dataIsBase64(dataBytes))
                {
                    this.encDataIsBase64RadioButton.Checked = true;

                    // If the Base64 test passes but the string cannot be decoded, the resulting
                    // FormatException reaches the outer catch.
                    return Convert.FromBase64String(tb.Text);
                }
                else
                {
                    this.encDataIsTextRadioButton.Checked = true;

                    return dataBytes;
                }
            }
            catch (Exception)
            {
                // The caller receives null after this message and passes it on to the client call.
                MessageBox.Show("Could not determine data type");
            }

            return null;
        }

        /// <summary>
        /// Accepts letters, digits, '/', '+', '-', '=', space, CR, LF and tab. An empty string
        /// returns true because the loop never runs.
        /// </summary>
        private bool dataIsBase64(String data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                if ((data[i] >= '0' && data[i] <= '9') ||
                    (data[i] == '/'))
                {
                    continue;
                }
                if ((data[i] == '+') ||
                    (data[i] == '-') ||
                    (data[i] == ' ') ||
                    (data[i] == '='))
                {
                    continue;
                }
                if ((data[i] >= 'A' && data[i] <= 'Z') ||
                    (data[i] >= 'a' && data[i] <= 'z'))
                {
                    continue;
                }
                if ((data[i] == '\r') ||
                    (data[i] == '\n') ||
                    (data[i] == '\t'))
                {
                    continue;
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Accepts 0-9, A-F, a-f and whitespace. For example, "0a 1F" returns true and "0g" returns
        /// false, and an empty string returns true.
        /// </summary>
        private bool dataIsAsciiHex(String data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                if ((data[i] >= '0' && data[i] <= '9'))
                {
                    continue;
                }
                if ((data[i] == 'A') ||
                    (data[i] == 'B') ||
                    (data[i] == 'C') ||
                    (data[i] == 'D') ||
                    (data[i] == 'E') ||
                    (data[i] == 'F') ||
                    (data[i] == 'a') ||
                    (data[i] == 'b') ||
                    (data[i] == 'c') ||
                    (data[i] == 'd') ||
                    (data[i] == 'e') ||
                    (data[i] == 'f'))
                {
                    continue;
                }
                if ((data[i] == '\r') ||
                    (data[i] == '\n') ||
                    (data[i] == ' ') ||
                    (data[i] == '\t'))
                {
                    continue;
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// True when every character is printable ASCII (' ' through '~') or CR, LF or tab. "abc\0"
        /// returns false.
        /// </summary>
        private bool dataIsText(String data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] < ' ' || data[i] > '~')
                {
                    if (data[i] == '\r' ||
                        data[i] == '\n' ||
                        data[i] == ' ' ||
                        data[i] == '\t')
                    {
                        continue;
                    }

                    return false;
                }
            }

            return true;
        }

        /**
         * Generate signature from sign data
         */
        private void sign()
        {
            try
            {
                // Connecting comes first so that a non-numeric port stops the operation before any
                // data is read.
                this.connect();

                byte [] dataBytes = getDataToSign(this.dataToSignTextBox);
                
                // The signature bytes come back raw and are shown as Base64. The same Base64
                // format is what verifySignature later decodes from the signature box.
                String signature = Convert.ToBase64String ( client.signData(this.getChannel(), dataBytes, isDigestCheckBox.Checked) );

                this.genSignatureTextBox.Text = signature;
            }
            catch (KEzSignException kex)
            {
                MessageBox.Show(kex.Message, "General Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (KSigningException kse)
            {
                MessageBox.Show(kse.Message, "Signing Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (KEzSignConnectException e)
            {
                MessageBox.Show(e.Message, "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /**
         * Perform signature button click
         */
        private void signButton_Click(object sender, EventArgs e)
        {
            sign();
        }

        /// <summary>
        /// Replaces any earlier client. An empty auth code selects the two-argument constructor.
        /// A port that is not a number, such as "abc" or "99999999999", throws KEzSignException,
        /// which every operation catches.
        /// </summary>
        private void connect()
        {
            int port;
            if (!Int32.TryParse(this.portTextBox.Text, out port))
            {
                throw new KEzSignException("The port must be a number");
            }

            if (this.authCodeTextBox.Text == null || this.authCodeTextBox.Text.Length == 0)
            {
                this.client = new EzSignClient(this.ipAddressTextBox.Text, 
                                               port);
            }
            else
            {
                this.client = new EzSignClient(this.ipAddressTextBox.Text,
                                               port,
                                               this.authCodeTextBox.Text);
            }

        }

        /** 
         * Generate Random Bytes
         */
        private void generateRandomBytes()
        {
            try
            {
                this.connect();

                // BitConverter.ToString yields "0A-1B-FF", and removing the dashes gives "0A1BFF".
                // The default count of 10 bytes therefore produces 20 hex characters.
                string output = BitConverter.ToString(client.generateRandomBytes(this.getChannel(), (int)this.numBytesNumeric.Value)).Replace("-", string.Empty);

                this.randomBytesTextBox.Text = output;
            }
            catch (KEzSignException e)
            {
                MessageBox.Show("There was an error: " + e.Message);
            }
            catch (KEzSignConnectException e)
            {
                MessageBox.Show(e.Message, "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /**
         * Verify signature
         */
        private void verifySignature()
        {
            try
            {
                this.connect();

                // The data goes through the same hex/Base64/text detection as signing, so data
                // copied from the Sign tab is read the same way it was signed.
                byte[] dataBytes = getDataToSign(this.dataToVerifyTextBox);

                // Text that is not valid Base64 throws FormatException, which only the final
                // catch-all handles.
                byte[] sigBytes = Convert.FromBase64String(this.sigToVerifyTextBox.Text);

                // A PKCS#7 signature is passed alone, while a raw signature also needs the signer
                // certificate held in m_signerCertData.
                if (this.pkcs7RadioButton.Checked)
                {
                    client.verifySignature(this.getChannel(), sigBytes, dataBytes, this.verifyDataIsDigestCheckBox.Checked, this.byPassRevCheckCheckBox.Checked, this.bypassPathBuildCheckBox.Checked);
                }
                else
                {
                    if (this.m_signerCertData == null)
                    {
                        throw new KEzSignException("To verify a raw signature the signer certificate must be provided");
                    }

                    // With Int Cert 1 only, the array is [int1]. With both it is [int1, int2].
                    // Without Int Cert 1 it stays null, and Int Cert 2 is not passed.
                    X509Certificate[] intCerts = null;

                    if (this.m_int1CertData != null)
                    {
                        if (this.m_int2CertData != null)
                        {
                            intCerts = new X509Certificate[2];
                            intCerts[1] = this.m_int2CertData;
                        }
                        else
                        {
                            intCerts = new X509Certificate[1];
                        }

                        intCerts[0] = this.m_int1CertData;
                    }

                    client.verifyRawSignature(this.getChannel(), sigBytes, dataBytes, this.verifyDataIsDigestCheckBox.Checked, this.m_signerCertData, intCerts, this.byPassRevCheckCheckBox.Checked, this.bypassPathBuildCheckBox.Checked);
                }

                // Reached only when the verify call returns without throwing; a failed
                // verification is reported through one of the exceptions caught below.
                MessageBox.Show("Signature verified!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (KEzSignException kex)
            {
                MessageBox.Show(kex.Message, "General Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (KVerificationException kve)
            {
                MessageBox.Show(kve.Message, "Signing Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (KPathException kpe)
            {
                MessageBox.Show(kpe.Message, "Path Build Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (KRevocationException kre)
            {
                MessageBox.Show(kre.Message, "Revocation Check Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (KEzSignConnectException e)
            {
                MessageBox.Show(e.Message, "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Catches anything not listed above, such as the FormatException from a bad Base64
                // signature.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Throws KEzSignException on empty text, so each caller's existing catch shows "Channel
        /// has not been defined" as a General Error.
        /// </summary>
        private String getChannel()
        {
            if (this.channelTextBox.Text == null || this.channelTextBox.Text.Length == 0)
            {
                throw new KEzSignException("Channel has not been defined");
            }
            else
            {
                return this.channelTextBox.Text;
            }
        }

        /// <summary>
        /// Encryption and decryption share one path and differ only in which client method receives
        /// the detected bytes and the key label.
        /// </summary>
        private void encipher(bool encrypt)
        {
            try
            {
                this.connect();

                byte[] dataBytes = this.getDataToSign(this.encipherDataTextBox);

                byte[] encipheredBytes = null;

                if (encrypt)
                {
                    encipheredBytes =
                        client.encryptData(this.getChannel(), dataBytes, this.keyLabelTextBox.Text);
                }
                else
                {
                    encipheredBytes =
                        client.decryptData(this.getChannel(), dataBytes, this.keyLabelTextBox.Text);
                }

                // Output is always shown as Base64. Pasting it back into the Data box for Decrypt
                // makes getDataToSign decode it, unless it happens to consist only of hex
                // characters.
                this.encipherOutputTextBox.Text = Convert.ToBase64String(encipheredBytes);

                // The output-format radios sit in a disabled panel, so this only marks the output
                // as Base64.
                this.encipherB64Radio.Checked = true;
            }
            catch (KEzSignException kex)
            {
                MessageBox.Show(kex.Message, "General Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (KEncipherException kee)
            {
                MessageBox.Show(kee.Message, "Encipher Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (KEzSignConnectException e)
            {
                MessageBox.Show(e.Message, "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hashes locally with KHash and does not call connect or getChannel. The hash is displayed
        /// as Base64, while the hidden format radios are not read.
        /// </summary>
        private void hashData()
        {
            // The algorithm name is the combo box text as shown, for example "SHA-256".
            KHash hash = new KHash (this.hashAlgComboBox.Text);

            byte[] hashBytes = hash.digest(this.getDataToSign(this.hashInputTextBox));

            this.hashOutputTextBox.Text = Convert.ToBase64String(hashBytes);
        }

        /**
         * Generate Random Bytes
         */
        private void genBytesButton_Click(object sender, EventArgs e)
        {
            generateRandomBytes();
        }

        /**
        * Verify Signature
        */
        private void verifyButton_Click(object sender, EventArgs e)
        {
            this.verifySignature();
        }

        /**
         * Copy signature to Verify Tab
         */
        private void copyToVerifyButton_Click(object sender, EventArgs e)
        {
            // The data text is copied unchanged, so verification re-detects its format the same
            // way signing did.
            this.sigToVerifyTextBox.Text = this.genSignatureTextBox.Text;
            this.dataToVerifyTextBox.Text = this.dataToSignTextBox.Text;

            // Index 2 is the Verify Signature tab, and it keeps that index after Form1_Shown
            // removes tabs 4 to 6.
            tabControl1.SelectedTab = tabControl1.TabPages[2];
        }

        /**
         * Encrypt data
         */
        private void encButton_Click(object sender, EventArgs e)
        {
            encipher(true);
        }

        /**
         * Decrypt data
         */
        private void decryptButton_Click(object sender, EventArgs e)
        {
            encipher(false);
        }

        /**
         * Exit app
         */
        private void exitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /**
         * hash data
         */
        private void hashButton_Click(object sender, EventArgs e)
        {
            this.hashData();
        }

        private void encipherTextRadio_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The event fires both when Raw is selected and when PKCS#7 takes the check away from it.
        /// The certificate inputs are therefore usable only while Raw is checked.
        /// </summary>
        private void rawRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.signerCertTextBox.Enabled = this.rawRadioButton.Checked;
            this.intCert1TextBox.Enabled = this.rawRadioButton.Checked;
            this.intCert2TextBox.Enabled = this.rawRadioButton.Checked;
            this.browseSignerButton.Enabled = this.rawRadioButton.Checked;
            this.browseInt1Button.Enabled = this.rawRadioButton.Checked;
            this.browseInt2Button.Enabled = this.rawRadioButton.Checked;
        }

        /// <summary>
        /// The constructor throws if the file cannot be read or is not a certificate; chooseCert
        /// turns that into a message.
        /// </summary>
        private X509Certificate loadCertData(String filename)
        {
            return new X509Certificate (filename);
        }

        /// <summary>
        /// Returns null when the dialog is cancelled or loading fails. The browse handlers store
        /// that result, which clears any certificate chosen before.
        /// </summary>
        private X509Certificate chooseCert (TextBox textBox)
        {
            X509Certificate cert = null;
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = "Select Signer Certificate";
            ofd.Filter = "Certificates (*.cer,*.crt)|*.cer;*.crt|All Files (*.*)|*.*";
            ofd.Multiselect = false;

            // The path is written to the text box only after the certificate loads, so a failed
            // load leaves the earlier path shown.
            if (DialogResult.OK == ofd.ShowDialog())
            {
                try
                {
                    cert = loadCertData(ofd.FileName);
                    textBox.Text = ofd.FileName;
                }
                catch (Exception)
                {
                    MessageBox.Show("Couldn't read file " + ofd.FileName + " or it is not a valid certificate");
                }
            }

            return cert;
        }

        private void browseSignerButton_Click(object sender, EventArgs e)
        {
            // Each browse handler fills one of the fields that verifySignature reads on the raw
            // path.
            this.m_signerCertData = this.chooseCert(this.signerCertTextBox);
        }

        private void browseInt1Button_Click(object sender, EventArgs e)
        {
            this.m_int1CertData = this.chooseCert(this.intCert1TextBox);
        }

        private void browseInt2Button_Click(object sender, EventArgs e)
        {
            this.m_int2CertData = this.chooseCert(this.intCert2TextBox);
        }

        private void copyButton_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects an empty string, so copying happens only when a signature
            // is present.
            if (this.genSignatureTextBox.Text != null &&
                this.genSignatureTextBox.Text.Length > 0)
            {
                Clipboard.SetText(this.genSignatureTextBox.Text);
            }
        }

        private void parseButton_Click(object sender, EventArgs e)
        {
            ParseSignatureForm parseSig = new ParseSignatureForm();

            // Hands the Verify tab's signature text to the parse dialog, which is shown modally.
            parseSig.Signature = this.sigToVerifyTextBox.Text;

            parseSig.ShowDialog();
        }

        /// <summary>
        /// Each of these KeyDown handlers maps Ctrl+A to select-all in its own multiline box.
        /// </summary>
        private void dataToVerifyTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                this.dataToVerifyTextBox.SelectAll();
            }
        }

        private void sigToVerifyTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                this.sigToVerifyTextBox.SelectAll();
            }
        }

        private void dataToSignTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                this.dataToSignTextBox.SelectAll();
            }
        }

        private void genSignatureTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                this.genSignatureTextBox.SelectAll();
            }
        }

        private void randomBytesTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                this.randomBytesTextBox.SelectAll();
            }
        }

        private void encipherDataTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                this.encipherDataTextBox.SelectAll();
            }
        }

        private void encipherOutputTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                this.encipherOutputTextBox.SelectAll();
            }
        }

        private void hashInputTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                this.hashInputTextBox.SelectAll();
            }
        }

        private void hashOutputTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                this.hashOutputTextBox.SelectAll();
            }
        }

        private void toSigToolkitButton_Click(object sender, EventArgs e)
        {
        }

        private void label21_Click(object sender, EventArgs e)
        {

        }

        private void encipherDataTextBox_TextChanged(object sender, EventArgs e)
        {
            // Re-running format detection on each edit keeps the EnCipher indicator radios in step
            // with the text. An undecodable Base64-looking value shows the error dialog while the
            // user types.
            this.getDataToSign(this.encipherDataTextBox);
        }

        private void getStatusButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after the form is first displayed and trims the tab control to four tabs.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            // Tabs are removed from the highest index down; removing 4 first would shift the later
            // tabs and RemoveAt(6) would then be out of range.
            this.tabControl1.TabPages.RemoveAt(6);
            this.tabControl1.TabPages.RemoveAt(5);
            this.tabControl1.TabPages.RemoveAt(4);

            // Index 1 is the Sign Data tab.
            this.tabControl1.SelectedIndex = 1;
        }
    }
}
