/*
 * Lets the user pick an import file through an open-file dialog and decides whether to accept it,
 * returning its FileInfo or null. SelectFile tests the requested type against a fixed set of
 * values in order, and each type has its own branch with its own default name, filter and checks.
 * The name predicates IsAllTransactionFile, IsHoldingFile and IsTransactionFile also change which
 * date panel is visible and enabled, so calling them changes the UI even when they return false.
 * For the transaction and holding types, an eight-character date is read from the file's first
 * line or from its name. A separator string is inserted into it, the text is parsed and stored in
 * mAllTransactionDate or mHoldingDate, and the result is shown in the matching date control.
 * MatchesFilePrefix and MatchesFileType test a name against the part of a pattern before '|'.
 */
namespace BelmeRa.File.Import
{
  using AppControls;
  using Microsoft.Win32;
  using System.IO;
  using System.Reflection.Emit;
  using System.Security;
  using System.Windows.Controls;
  using System.Windows.Markup;
  using System.Windows.Media.Animation;
  using System.Windows;
  using System;

  /// <summary>
  /// AllFilesImport
  /// </summary>
  public partial class AllFilesImport : BaseControl, IBaseControl, System.Windows.Markup.IComponentConnector, System. Windows.Markup.IStyleConnector
  {
    /// <summary>
    /// Lets the user pick a file of the given type and checks it; returns null when cancelled or rejected.
    /// </summary>
    private FileInfo SelectFile(string fileType, string clientCode)
    {
      // Shared by every branch. ShowDialog returns a nullable bool, and GetValueOrDefault turns
      // both null and false into false, so only an explicit OK counts as a pick.
      bool? dialogResult;

      // The special types are tested first and each branch returns, so one call opens at most one
      // dialog. A type that matches none of these five falls through to the general dialog further
      // down.
      if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(547831))
      {
        OpenFileDialog validateDialog = new OpenFileDialog() {
          FileName=A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(546745),
          Multiselect=false,
          Filter=A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548560)
        };

        // ShowDialog blocks until the user closes the dialog.
        dialogResult = validateDialog.ShowDialog();

        if (dialogResult.GetValueOrDefault())
        {
          // SafeFileName is the bare name without its folder, so the check looks only at the name.
          // The full path in FileName is what gets returned.
          if (!this.IsValidationFile(validateDialog.SafeFileName))
          {
            // A rejected pick shows a message and returns null, the same result as a cancel, so
            // the caller cannot tell the two apart.
            this.ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548583));
            return null;
          }

          return new FileInfo(validateDialog.FileName);
        }

        return null;
      }

      if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548013))
      {
        OpenFileDialog checksumDialog = new OpenFileDialog() {
          FileName=A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(546768),
          Multiselect=false,
          Filter=A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548666)
        };

        dialogResult = checksumDialog.ShowDialog();

        if (dialogResult.GetValueOrDefault())
        {
          // OpenFile opens the chosen file for reading. Only its first line is read before the
          // reader is disposed.
          Stream checksumStream = checksumDialog.OpenFile();
          string firstLine = null;

          using (StreamReader checksumReader = new StreamReader(checksumStream))
          {
            firstLine = checksumReader.ReadLine();
          }

          checksumStream.Close();
          // Keeps the first eight characters of the line, so "12345678abc" gives "12345678".
          // Substring throws ArgumentOutOfRangeException if the line is shorter than eight
          // characters.
          firstLine = firstLine.Substring(0, 8);
          // The second Insert counts positions in the string the first Insert has already
          // lengthened, so its index 5 is measured after the first separator.
          firstLine = firstLine.Insert(2, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(20227));
          firstLine = firstLine.Insert(5, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(20227));
          return new FileInfo(checksumDialog.FileName);
        }

        return null;
      }

      if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548345))
      {
        OpenFileDialog logDialog = new OpenFileDialog() {
            FileName=A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(546768),
            Multiselect=false,
            Filter=A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548685)
        };

        dialogResult = logDialog.ShowDialog();

        if (dialogResult.GetValueOrDefault())
        {
          if (!this.IsLogFile(logDialog.SafeFileName))
          {
            this.ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548583));
            return null;
          }

          return new FileInfo(logDialog.FileName);
        }

        return null;
      }

      if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(542559))
      {
        // The filter begins with fileType itself, followed by a fixed suffix. The type string
        // therefore forms the first part of the filter text.
        OpenFileDialog transactionDialog=new OpenFileDialog() {
            FileName=A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548704),
          Multiselect=false,
          Filter = fileType + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548721)
        };

        dialogResult = transactionDialog.ShowDialog();

        if (dialogResult.GetValueOrDefault())
        {
          // Besides checking the name, IsAllTransactionFile switches the date panels. On rejection
          // the date control is also reset to today before the message is shown.
          if (!this.IsAllTransactionFile(transactionDialog.SafeFileName))
          {
            this.dateAllTransaction.DateTime = DateTime.Today;
            this.ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548583));
            return null;
          }

          Stream transactionStream=transactionDialog.OpenFile();
          string transactionDate=null;

          using (StreamReader transactionReader=new StreamReader(transactionStream))
          {
            transactionDate=transactionReader.ReadLine();
          }

          transactionStream.Close();
          // The date is taken from characters 10 to 17 of the first line, so a line
          // "ABCDEFGHIJ12345678" yields "12345678" before the separators are inserted. A shorter
          // line makes Substring throw.
          transactionDate = transactionDate.Substring(10, 8);
          transactionDate = transactionDate.Insert(2, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(20227));
          transactionDate = transactionDate.Insert(5, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(20227));
          // Convert.ToDateTime parses with the current culture, so which order of day, month and
          // year is accepted depends on the machine's settings. Text that is not a date throws
          // FormatException.
          this.mAllTransactionDate = Convert.ToDateTime(transactionDate);
          // The value is copied into the date control on the panel that IsAllTransactionFile has
          // just made visible.
          this.dateAllTransaction.DateTime = (DateTime)this.mAllTransactionDate;
          return new FileInfo(transactionDialog.FileName);
        }

        return null;
      }

      if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548730))
      {
        OpenFileDialog holdingDialog = new OpenFileDialog() {
          FileName=A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548739),
          Multiselect=false,
          Filter = fileType + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548721)
        };

        dialogResult = holdingDialog.ShowDialog();

        if (dialogResult.GetValueOrDefault())
        {
          // The length check inside IsHoldingFile protects the Substring below, which reads eight
          // characters after the dot.
          if (!this.IsHoldingFile(holdingDialog.SafeFileName))
          {
            this.dateClosing.DateTime = DateTime.Today;
            this.ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548583));
            return null;
          }

          // The date starts right after the first dot, e.g. "X.12345678.txt" gives "12345678".
          // With no dot, IndexOf returns -1 and reading starts at index 0. IsHoldingFile has
          // already rejected a name with fewer than 8 characters after that point.
          string holdingDate = holdingDialog.SafeFileName.Substring(holdingDialog.SafeFileName.IndexOf('.') + 1, 8);
          holdingDate = holdingDate.Insert(2, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(20227));
          holdingDate = holdingDate.Insert(5, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(20227));
          // Parsed with the current culture, like the transaction date, and it throws
          // FormatException if the characters do not form a date.
          this.mHoldingDate = Convert.ToDateTime(holdingDate);
          this.dateHolding.DateTime = (DateTime)this.mHoldingDate;
          return new FileInfo(holdingDialog.FileName);
        }

        return null;
      }

      // For all remaining types only the suggested file name differs. A type not in the chain
      // keeps an empty default name but still opens the dialog.
      string defaultFileName = "";

      if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(547793))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548783);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(547840))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548800);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(547879))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548817);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(547888))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548844);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(547870))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548861);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(547969))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548878);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(547761))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548895);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(547960))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548912);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548047))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548929);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(547928))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548946);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548765))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548963);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548756))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548980);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548271))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548997);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548774))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(549014);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548197))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(549031);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548143))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(549048);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548087))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(549065);
      }
      else if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548305))
      {
        defaultFileName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(549082);
      }

      OpenFileDialog fileDialog=new OpenFileDialog() {
        FileName=defaultFileName,
        Multiselect=false,
        Filter = fileType + A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548721)
      };

      dialogResult = fileDialog.ShowDialog();

      if (dialogResult.GetValueOrDefault())
      {
        // When no client code is given, or the type is one of these two, the pick is accepted
        // without reading the file or checking its name.
        if (clientCode == null || (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548197) || fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548271)))
        {
          return new FileInfo(fileDialog.FileName);
        }

        // Only this type has its content checked against the client code. Every other type with a
        // client code is accepted as soon as it is picked.
        if (fileType == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548143))
        {
          string fileCode = null;

          using (StreamReader codeReader = new StreamReader(fileDialog.OpenFile()))
          {
            // The code is the second '~'-separated field of the first line, so "H~ 0042 ~x" gives
            // "0042" after Trim. A line without '~' makes the index 1 throw.
            fileCode = codeReader.ReadLine().Split(new char[] { '~' })[1];
            fileCode = fileCode.Trim();
          }

          // Equals is an ordinal, case-sensitive comparison, so surrounding spaces are trimmed
          // first but letter case must match exactly.
          if (!clientCode.Equals(fileCode))
          {
            this.ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(549099));
            return null;
          }
        }

        return new FileInfo(fileDialog.FileName);
      }

      return null;
    }

    /// <summary>
    /// Checks whether the file name contains the prefix before '|' in the pattern.
    /// </summary>
    private bool MatchesFilePrefix(string fileName, string pattern)
    {
      // The prefix is the text before the first '|', so "ABC|*.txt" gives "ABC". With no '|', or
      // with '|' at index 0, the length is 0 and the prefix is empty; because Contains("") is
      // true, every name then matches.
      string prefix = pattern.Substring(0, pattern.IndexOf('|') > 0 ? pattern.IndexOf('|') : 0);

      // The second test upper-cases only the name, so a lower-case name still matches an
      // upper-case prefix. The prefix itself is never upper-cased.
      if (fileName.Contains(prefix) || fileName.ToUpper().Contains(prefix))
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Checks whether the file name matches the pattern and, for most types, the client code.
    /// </summary>
    private bool MatchesFileType(string fileName, string pattern, string clientCode)
    {
      // Same prefix rule as MatchesFilePrefix, including the empty prefix when the pattern has no
      // '|' after its first character.
      string prefix = pattern.Substring(0, (pattern.IndexOf('|') > 0 ? pattern.IndexOf('|') : 0));

      // Three prefixes are handled specially. The first and third match on the prefix alone,
      // ignoring the client code, while the second looks for a different fixed string plus the
      // client code.
      if (prefix == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548087))
      {
        if (fileName.Contains(prefix))
        {
          return true;
        }

        return false;
      }
      else if (prefix == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548305))
      {
        if (fileName.Contains(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22188)))
        {
          // String.Contains throws ArgumentNullException when clientCode is null, so this path
          // needs a client code.
          if (fileName.Contains(clientCode))
          {
            return true;
          }
        }

        return false;
      }
      else if (prefix == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548143))
      {
        if (fileName.Contains(prefix))
        {
          return true;
        }

        return false;
      }

      // For every other prefix, both the prefix and the client code must appear in the name, and
      // both tests are case-sensitive.
      if (fileName.Contains(prefix))
      {
        if (fileName.Contains(clientCode))
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Checks whether the file name is that of a validation file.
    /// </summary>
    private bool IsValidationFile(string fileName)
    {
      // A plain case-sensitive substring test on the bare file name.
      if (fileName.Contains(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(549229)))
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Checks whether the file name starts with a number and shows the matching date panel.
    /// </summary>
    private bool IsTransactionFile(string fileName)
    {
      // The part before the first dot must parse as an int, so "123.txt" passes and "A1.txt"
      // fails. A name with no dot gives Substring a length of -1, which throws.
      if (int.TryParse(fileName.Substring(0, fileName.IndexOf('.')), out int number))
      {
        // Success shows only the closing-date panel and enables its control.
        this.layoutGroupClosingDate.Visibility = System.Windows.Visibility.Visible;
        this.layoutGroupAllTransactionDate.Visibility = System.Windows.Visibility.Collapsed;
        this.layoutGroupHoldingDate.Visibility = System.Windows.Visibility.Collapsed;
        this.dateClosing.IsEnabled = true;
        return true;
      }

      // On failure only the closing-date control is disabled. Panel visibility is left as it was.
      this.dateClosing.IsEnabled = false;
      return false;
    }

    /// <summary>
    /// Checks whether the file name carries a date after the dot and shows the transaction date panel.
    /// </summary>
    private bool IsAllTransactionFile(string fileName)
    {
      // Eight digits always fit an int. TryParse also accepts a sign and surrounding spaces, so "
      // +123456" passes. A name with fewer than 8 characters after the dot returns false.
      if (fileName.Length >= fileName.IndexOf('.') + 9 && int.TryParse(fileName.Substring(fileName.IndexOf('.') + 1, 8), out int number))
      {
        // Success shows only the all-transaction date panel and enables its control.
        this.layoutGroupClosingDate.Visibility = System.Windows.Visibility.Collapsed;
        this.layoutGroupAllTransactionDate.Visibility = System.Windows.Visibility.Visible;
        this.layoutGroupHoldingDate.Visibility = System.Windows.Visibility.Collapsed;
        this.dateAllTransaction.IsEnabled = true;
        return true;
      }

      // On failure the closing-date panel is shown again as the fallback, and the transaction date
      // control is disabled.
      this.layoutGroupClosingDate.Visibility = System.Windows.Visibility.Visible;
      this.dateAllTransaction.IsEnabled = false;
      this.layoutGroupAllTransactionDate.Visibility = System.Windows.Visibility.Collapsed;
      this.layoutGroupHoldingDate.Visibility = System.Windows.Visibility.Collapsed;
      return false;
    }

    /// <summary>
    /// Checks whether the file name carries a date after the dot and shows the holding date panel.
    /// </summary>
    private bool IsHoldingFile(string fileName)
    {
      // Same test as in IsAllTransactionFile. For example, "X.12345678" has length 10 and its dot
      // is at index 1, so it needs a length of at least 10 and passes.
      if (fileName.Length >= fileName.IndexOf('.') + 9 && int.TryParse(fileName.Substring(fileName.IndexOf('.') + 1, 8), out int number))
      {
        this.layoutGroupClosingDate.Visibility = System.Windows.Visibility.Collapsed;
        this.layoutGroupAllTransactionDate.Visibility = System.Windows.Visibility.Collapsed;
        this.layoutGroupHoldingDate.Visibility = System.Windows.Visibility.Visible;
        this.dateHolding.IsEnabled = true;
        return true;
      }

      // On failure the closing-date panel is shown as the fallback and the holding date control is
      // disabled.
      this.layoutGroupClosingDate.Visibility = System.Windows.Visibility.Visible;
      this.dateHolding.IsEnabled = false;
      this.layoutGroupHoldingDate.Visibility = System.Windows.Visibility.Collapsed;
      this.layoutGroupAllTransactionDate.Visibility = System.Windows.Visibility.Collapsed;
      return false;
    }

    /// <summary>
    /// Checks whether the file name is that of a log file.
    /// </summary>
    private bool IsLogFile(string fileName)
    {
      // A case-sensitive substring test on the bare file name.
      if (fileName.Contains(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(484346)))
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Sets the loading state of the control.
    /// </summary>
    private void SetLoading(bool isLoading)
    {
      // Only forwards the flag to the IsLoading property, so any visible effect depends on that
      // property's setter.
      this.IsLoading = isLoading;
    }
  }
}
