/*
 * Passes calls from native callback structs on to events of managed objects. For each object type,
 * a registration method writes the object's GetMyHashCode value into an int slot inside the
 * struct. The slot is at byte offset 4, or at offset 8 for MailMan. Each event method of that type
 * reads the same slot back and resolves it with the type's lookup method. Registration has to run
 * before the event methods, because they only fire when the lookup yields an object; otherwise the
 * call does nothing. Where the native side passes an abort or skip flag, the method clears it,
 * fires the event, and sets it to true only if the handler set Abort or Skip on the event args.
 */
namespace Chilkat {
internal partial class Module
{

    #region Chilkat.Atom

    /// <summary>
    /// Stores obj's GetMyHashCode value as a raw int at byte offset 4 of the struct, the key that
    /// wv later hands to Atom.LookupObject. If the call returns 17, the four bytes at a+4 hold 17
    /// and wv looks up 17. Unlike xy, obj is not checked, so callers must pass a non-null object.
    /// </summary>
    public static unsafe void ws(Chilkat._AtomCallback *a, Chilkat.Atom obj)
    {
        int *p;
        // The cast to byte* makes the +4 count bytes, so the int starts at the fifth byte of the
        // struct. Adding 4 to an int* would instead move 16 bytes and write to a different field.
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Answers a native abort poll for Atom by asking managed handlers whether to stop. The result
    /// goes back only through *abort; the method itself returns nothing.
    /// </summary>
    public static unsafe void wv(Chilkat._AtomCallback *a, bool *abort)
    {
        Chilkat.Atom caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        // The flag is cleared before the lookup, so an unresolved key or a handler that leaves
        // Abort unset both report that the operation should go on.
        caller = Chilkat.Atom.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            // A new args object is made for every poll, so an Abort set during an earlier poll is
            // not carried into this one.
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            // Abort is read only after FireAbortCheck returns, so a value the handler set during
            // the call is the one that reaches the native flag.
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }
    #endregion  // Chilkat.Atom

    #region Chilkat.Bz2

    /// <summary>
    /// Registers a Bz2 object in the same offset-4 slot used by Atom; xa reads that slot back with
    /// Bz2.LookupObject, so both must keep the same offset.
    /// </summary>
    public static unsafe void wx(Chilkat._Bz2Callback *a, Chilkat.Bz2 obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Abort poll for Bz2, following the same clear, look up, fire and copy-back order as wv.
    /// </summary>
    public static unsafe void xa(Chilkat._Bz2Callback *a, bool *abort)
    {
        Chilkat.Bz2 caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.Bz2.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }
    #endregion  // Chilkat.Bz2

    #region Chilkat.Compression

    /// <summary>
    /// Registers a Compression object at offset 4; xf and xg both read their key from that
    /// position.
    /// </summary>
    public static unsafe void xc(Chilkat._CompressCallback *a, Chilkat.Compression obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Progress report for Compression. Unlike the abort-check methods, a null abort pointer does
    /// not stop the event: handlers still receive pctDone, and only the write-back is skipped.
    /// </summary>
    public static unsafe void xf(Chilkat._CompressCallback *a, int pctDone, bool *abort)
    {
        Chilkat.Compression caller;
        Chilkat.PercentDoneEventArgs e;

        caller = null;

        if (abort != null) {
            *abort = false;
        }
        // The args are built before the lookup, so they are created even when no object is found
        // and are then simply dropped.
        e = new Chilkat.PercentDoneEventArgs(pctDone);

        caller = Chilkat.Compression.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            // A handler can stop the work from a progress event: with pctDone 40 and Abort set in
            // the handler, *abort becomes true before this method returns.
            caller.FirePercentDone(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }

    }


    /// <summary>
    /// Abort poll for Compression; an early return on a null flag means no event fires and nothing
    /// is written.
    /// </summary>
    public static unsafe void xg(Chilkat._CompressCallback *a, bool *abort)
    {
        Chilkat.Compression caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.Compression.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }
    #endregion  // Chilkat.Compression

    #region Chilkat.Crypt2

    /// <summary>
    /// Registers a Crypt2 object at offset 4; xl and xm read the key from the same place.
    /// </summary>
    public static unsafe void xi(Chilkat._Crypt2Callback *a, Chilkat.Crypt2 obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Progress report for Crypt2, with the same optional-flag rules as xf: the event fires whether
    /// or not abort is null.
    /// </summary>
    public static unsafe void xl(Chilkat._Crypt2Callback *a, int pctDone, bool *abort)
    {
        Chilkat.Crypt2 caller;
        Chilkat.PercentDoneEventArgs e;

        caller = null;

        if (abort != null) {
            *abort = false;
        }
        e = new Chilkat.PercentDoneEventArgs(pctDone);

        // The key read here must be the value xi stored; a struct that was never registered yields
        // whatever int sits at +4, and the event fires only if that resolves to an object.
        caller = Chilkat.Crypt2.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FirePercentDone(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }

    }


    /// <summary>
    /// Abort poll for Crypt2; *abort ends true only when an object is found and its handler set
    /// Abort.
    /// </summary>
    public static unsafe void xm(Chilkat._Crypt2Callback *a, bool *abort)
    {
        Chilkat.Crypt2 caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.Crypt2.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }
    #endregion  // Chilkat.Crypt2

    #region Chilkat.Dkim

    /// <summary>
    /// Registers a Dkim object at offset 4 for xr.
    /// </summary>
    public static unsafe void xo(Chilkat._DkimCallback *a, Chilkat.Dkim obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Abort poll for Dkim, the only event this region forwards.
    /// </summary>
    public static unsafe void xr(Chilkat._DkimCallback *a, bool *abort)
    {
        Chilkat.Dkim caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.Dkim.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }
    #endregion  // Chilkat.Dkim

    #region Chilkat.Dsa

    /// <summary>
    /// Registers a Dsa object at offset 4 for xw.
    /// </summary>
    public static unsafe void xt(Chilkat._DsaCallback *a, Chilkat.Dsa obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Abort poll for Dsa, same clear-then-copy-back order as the other types.
    /// </summary>
    public static unsafe void xw(Chilkat._DsaCallback *a, bool *abort)
    {
        Chilkat.Dsa caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.Dsa.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }
    #endregion  // Chilkat.Dsa

    #region Chilkat.Ftp2

    /// <summary>
    /// Ftp2 registration, the only one here that checks its argument for null. A null ftp leaves
    /// the slot holding its earlier value, so later lookups use whatever key was there before.
    /// </summary>
    public static unsafe void xy(Chilkat._FtpCallback *a, Chilkat.Ftp2 ftp)
    {
        int *p;

        if (ftp != null) {
            p = (int *)((byte *)a + 4);
            *p = ftp.GetMyHashCode();
        }
    }

    /// <summary>
    /// Progress report for Ftp2, resolved through LookupFtp and carried in FtpPercentDoneEventArgs
    /// rather than the shared percent-done args; the clear, fire and copy-back order is unchanged.
    /// </summary>
    public static unsafe void yb(Chilkat._FtpCallback *a, int pctDone, bool *abort)
    {
        Chilkat.Ftp2 caller;
        Chilkat.FtpPercentDoneEventArgs e;

        caller = null;
        if (abort != null) {
            *abort = false;
        }
        e = new Chilkat.FtpPercentDoneEventArgs(pctDone);

        caller = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));
        if ((caller != null) && (e != null)) {
            caller.FireFtpPercentDone(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }

    }


    /// <summary>
    /// Abort poll for Ftp2; besides the usual flag handling, it records its progress through the
    /// method in ckProgressMonGcp.
    /// </summary>
    public static unsafe void yc(Chilkat._FtpCallback *a, bool *abort)
    {
        Chilkat.AbortCheckEventArgs e;
        Chilkat.Ftp2 ftp;
        e = null;
        ftp = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;

        // Each step writes a different value to ckProgressMonGcp, so after a call the value left
        // there shows the last step reached. For example, 132 remains if FireAbortCheck throws,
        // and 135 means the method ran to the end.
        ckProgressMonGcp = 130;
        ftp = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));
        // Unlike the other abort checks, the args object is created before it is known whether the
        // lookup found an object.
        e = new Chilkat.AbortCheckEventArgs();
        ckProgressMonGcp = 131;

        if ((ftp != null) && (e != null)) {
            ckProgressMonGcp = 132;
            ftp.FireAbortCheck(ftp,e);
            ckProgressMonGcp = 133;
            if ((abort != null) && (e.Abort)) {
                ckProgressMonGcp = 134;
                *abort = true;
            }
        }
        // Reached on every path that gets past the null-flag check, whether or not the handler
        // asked to abort.
        ckProgressMonGcp = 135;
    }

    /// <summary>
    /// Reports a data port number to Ftp2 handlers. There is no flag pointer, so nothing the
    /// handler does is passed back through a.
    /// </summary>
    public static unsafe void yd(Chilkat._FtpCallback *a, int port)
    {
        Chilkat.Ftp2 ftp;
        Chilkat.DataPortEventArgs e;

        ftp = null;
        e = null;

        ftp = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));
        if (ftp != null) {
            e = new Chilkat.DataPortEventArgs();
            e.Port = port;
            ftp.FireDataPort(ftp,e);
        }
    }

    /// <summary>
    /// Asks Ftp2 handlers whether a file download should be skipped. A null path returns before
    /// *skip is written, so the native flag keeps whatever the caller left in it. Otherwise the
    /// flag is cleared first and set only if the handler set Skip.
    /// </summary>
    public static unsafe void ye(Chilkat._FtpCallback *a, sbyte *pathUtf8, bool *skip)
    {
        Chilkat.Ftp2 ftp;
        Chilkat.FtpTreeEventArgs e;

        if (pathUtf8 == null) {
            return;
        }


        if (skip != null) {
            *skip = false;
        }

        ftp = null;
        e = null;

        ftp = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));

        if (ftp != null) {
            // The raw path pointer is handed to the args as is, so it must point to readable
            // memory for at least as long as this call runs.
            e = new Chilkat.FtpTreeEventArgs(pathUtf8);
            ftp.FireBeginDownloadFile(ftp,e);
            if ((skip != null) && (e.Skip)) {
                *skip = true;
            }
        }
    }

    /// <summary>
    /// End-of-download notice carrying the path and byte count; nothing is written back. numBytes
    /// is a uint, so the count it can carry ranges from 0 to 4294967295.
    /// </summary>
    public static unsafe void yf(Chilkat._FtpCallback *a, sbyte *pathUtf8, uint numBytes)
    {
        Chilkat.Ftp2 ftp;
        Chilkat.FtpTreeEventArgs e;

        if (pathUtf8 == null) {
            return;
        }

        ftp = null;
        e = null;

        ftp = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));

        if (ftp != null) {
            e = new Chilkat.FtpTreeEventArgs(pathUtf8,numBytes);
            ftp.FireEndDownloadFile(ftp,e);
        }
    }

    /// <summary>
    /// Skip query for a download directory, using the same null-path early return and
    /// clear-then-set flag handling as ye.
    /// </summary>
    public static unsafe void yg(Chilkat._FtpCallback *a, sbyte *pathUtf8, bool *skip)
    {
        Chilkat.Ftp2 ftp;
        Chilkat.FtpTreeEventArgs e;

        if (pathUtf8 == null) {
            return;
        }


        if (skip != null) {
            *skip = false;
        }

        ftp = null;
        e = null;

        // As in the other path methods, the lookup happens only after the path and flag checks, so
        // a null path never reaches LookupFtp.
        ftp = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));

        if (ftp != null) {
            e = new Chilkat.FtpTreeEventArgs(pathUtf8);
            ftp.FireVerifyDownloadDir(ftp,e);
            if ((skip != null) && (e.Skip)) {
                *skip = true;
            }
        }
    }

    /// <summary>
    /// Skip query before a file upload, fired through FireBeginUploadFile with the same flag rules
    /// as ye.
    /// </summary>
    public static unsafe void yh(Chilkat._FtpCallback *a, sbyte *pathUtf8, bool *skip)
    {
        Chilkat.Ftp2 ftp;
        Chilkat.FtpTreeEventArgs e;

        if (pathUtf8 == null) {
            return;
        }


        if (skip != null) {
            *skip = false;
        }

        ftp = null;
        e = null;

        ftp = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));

        if (ftp != null) {
            e = new Chilkat.FtpTreeEventArgs(pathUtf8);
            ftp.FireBeginUploadFile(ftp,e);
            if ((skip != null) && (e.Skip)) {
                *skip = true;
            }
        }
    }

    /// <summary>
    /// End-of-upload notice with the path and a uint byte count. A null path means no event, and
    /// there is no flag to update.
    /// </summary>
    public static unsafe void yi(Chilkat._FtpCallback *a, sbyte *pathUtf8, uint numBytes)
    {
        Chilkat.Ftp2 ftp;
        Chilkat.FtpTreeEventArgs e;

        if (pathUtf8 == null) {
            return;
        }

        ftp = null;
        e = null;

        ftp = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));

        if (ftp != null) {
            e = new Chilkat.FtpTreeEventArgs(pathUtf8,numBytes);
            ftp.FireEndUploadFile(ftp,e);
        }
    }

    /// <summary>
    /// Skip query for an upload directory. Only e.Skip from the handler can set *skip to true.
    /// </summary>
    public static unsafe void yj(Chilkat._FtpCallback *a, sbyte *pathUtf8, bool *skip)
    {
        Chilkat.Ftp2 ftp;
        Chilkat.FtpTreeEventArgs e;

        if (pathUtf8 == null) {
            return;
        }


        if (skip != null) {
            *skip = false;
        }

        ftp = null;
        e = null;

        ftp = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));

        if (ftp != null) {
            e = new Chilkat.FtpTreeEventArgs(pathUtf8);
            ftp.FireVerifyUploadDir(ftp,e);
            if ((skip != null) && (e.Skip)) {
                *skip = true;
            }
        }
    }

    /// <summary>
    /// Skip query before a directory is deleted. If the lookup fails, *skip stays false because it
    /// was already cleared.
    /// </summary>
    public static unsafe void yk(Chilkat._FtpCallback *a, sbyte *pathUtf8, bool *skip)
    {
        Chilkat.Ftp2 ftp;
        Chilkat.FtpTreeEventArgs e;

        if (pathUtf8 == null) {
            return;
        }


        if (skip != null) {
            *skip = false;
        }

        ftp = null;
        e = null;

        ftp = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));

        if (ftp != null) {
            e = new Chilkat.FtpTreeEventArgs(pathUtf8);
            ftp.FireVerifyDeleteDir(ftp,e);
            if ((skip != null) && (e.Skip)) {
                *skip = true;
            }
        }
    }

    /// <summary>
    /// Skip query before a file is deleted, with the same early return on a null path as the other
    /// FTP path methods.
    /// </summary>
    public static unsafe void yl(Chilkat._FtpCallback *a, sbyte *pathUtf8, bool *skip)
    {
        Chilkat.Ftp2 ftp;
        Chilkat.FtpTreeEventArgs e;

        if (pathUtf8 == null) {
            return;
        }


        if (skip != null) {
            *skip = false;
        }

        ftp = null;
        e = null;

        ftp = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));

        if (ftp != null) {
            e = new Chilkat.FtpTreeEventArgs(pathUtf8);
            ftp.FireVerifyDeleteFile(ftp,e);
            if ((skip != null) && (e.Skip)) {
                *skip = true;
            }
        }
    }

    /// <summary>
    /// Upload rate for Ftp2. The byte count and rate are copied into the args unchanged, and the
    /// args are created only when the lookup succeeds, unlike in the percent-done methods.
    /// </summary>
    public static unsafe void ym(Chilkat._FtpCallback *a, uint byteCount, uint bytesPerSec)
    {
        Chilkat.Ftp2 ftp;
        Chilkat.DataRateEventArgs e;

        ftp = null;
        e = null;

        ftp = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));

        if (ftp != null) {
            e = new Chilkat.DataRateEventArgs(byteCount,bytesPerSec);
            ftp.FireUploadRate(ftp,e);
        }
    }

    /// <summary>
    /// Download rate for Ftp2, the same pass-through as ym but fired through FireDownloadRate.
    /// </summary>
    public static unsafe void yn(Chilkat._FtpCallback *a, uint byteCount, uint bytesPerSec)
    {
        Chilkat.Ftp2 ftp;
        Chilkat.DataRateEventArgs e;

        ftp = null;
        e = null;

        ftp = Chilkat.Ftp2.LookupFtp(*(int *)((byte *)a + 4));

        if (ftp != null) {
            e = new Chilkat.DataRateEventArgs(byteCount,bytesPerSec);
            ftp.FireDownloadRate(ftp,e);
        }
    }


    #endregion  // Chilkat.Ftp2

    #region Chilkat.Gzip

    /// <summary>
    /// Registers a Gzip object at offset 4; ys and yt read the key back from there.
    /// </summary>
    public static unsafe void yp(Chilkat._GzipCallback *a, Chilkat.Gzip obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Progress report for Gzip; a null abort pointer still lets the event fire, while a set Abort
    /// is copied back only when the pointer is present.
    /// </summary>
    public static unsafe void ys(Chilkat._GzipCallback *a, int pctDone, bool *abort)
    {
        Chilkat.Gzip caller;
        Chilkat.PercentDoneEventArgs e;

        caller = null;

        if (abort != null) {
            *abort = false;
        }
        e = new Chilkat.PercentDoneEventArgs(pctDone);

        caller = Chilkat.Gzip.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FirePercentDone(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }

    }


    /// <summary>
    /// Abort poll for Gzip with the usual clear, look up, fire and copy-back order.
    /// </summary>
    public static unsafe void yt(Chilkat._GzipCallback *a, bool *abort)
    {
        Chilkat.Gzip caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.Gzip.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }
    #endregion  // Chilkat.Gzip

    #region Chilkat.Http

    /// <summary>
    /// Registers an Http object at offset 4; all ten Http event methods below read their key from
    /// that slot.
    /// </summary>
    public static unsafe void yv(Chilkat._HttpCallback *a, Chilkat.Http obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Progress report for Http, with the args built before the lookup so pctDone is packaged even
    /// if no object is found.
    /// </summary>
    public static unsafe void yy(Chilkat._HttpCallback *a, int pctDone, bool *abort)
    {
        Chilkat.Http caller;
        Chilkat.PercentDoneEventArgs e;

        caller = null;

        if (abort != null) {
            *abort = false;
        }
        e = new Chilkat.PercentDoneEventArgs(pctDone);

        caller = Chilkat.Http.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FirePercentDone(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }

    }


    /// <summary>
    /// Forwards a name and value pair as progress information. Both pointers go to the args without
    /// the null check that the FTP path methods make, and no flag comes back.
    /// </summary>
    public static unsafe void yz(Chilkat._HttpCallback *a, sbyte *name, sbyte *value)
    {
        Chilkat.Http caller;
        Chilkat.ProgressInfoEventArgs e;

        caller = null;
        e = new Chilkat.ProgressInfoEventArgs(name,value);

        caller = Chilkat.Http.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FireProgressInfo(caller,e);
        }
    }


    /// <summary>
    /// Redirect notice carrying both URLs. The flag is optional: when present it is cleared first
    /// and set if the handler set Abort on the redirect args.
    /// </summary>
    public static unsafe void za(Chilkat._HttpCallback *a, sbyte *originalUrl, sbyte *redirectUrl, bool *abort)
    {
        Chilkat.Http caller;
        Chilkat.HttpRedirectEventArgs e;

        caller = null;

        if (abort != null) {
            *abort = false;
        }
        e = new Chilkat.HttpRedirectEventArgs(originalUrl,redirectUrl);

        caller = Chilkat.Http.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FireHttpRedirect(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }

    }


    /// <summary>
    /// Parameterless notice; a new System.EventArgs is made per call even though it carries no
    /// data, and nothing flows back.
    /// </summary>
    public static unsafe void zb(Chilkat._HttpCallback *a)
    {
        Chilkat.Http caller;
        System.EventArgs e = null;

        caller = null;
        e = new System.EventArgs();

        caller = Chilkat.Http.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FireHttpChunked(caller,e);
        }
    }


    /// <summary>
    /// Parameterless begin-receive notice, following the same build, look up and fire order as zb.
    /// </summary>
    public static unsafe void zc(Chilkat._HttpCallback *a)
    {
        Chilkat.Http caller;
        System.EventArgs e = null;

        caller = null;
        e = new System.EventArgs();

        caller = Chilkat.Http.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FireHttpBeginReceive(caller,e);
        }
    }


    /// <summary>
    /// Parameterless begin-send notice, following the same order as zb and zc.
    /// </summary>
    public static unsafe void zd(Chilkat._HttpCallback *a)
    {
        Chilkat.Http caller;
        System.EventArgs e = null;

        caller = null;
        e = new System.EventArgs();

        caller = Chilkat.Http.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FireHttpBeginSend(caller,e);
        }
    }


    /// <summary>
    /// MarshalAs U1 makes success arrive as a single byte, read as false for zero and true for any
    /// other value; the flag is copied into StatusEventArgs for the end-receive event.
    /// </summary>
    public static unsafe void ze(Chilkat._HttpCallback *a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool success)
    {
        Chilkat.Http caller;
        Chilkat.StatusEventArgs e;

        caller = null;
        e = new Chilkat.StatusEventArgs(success);

        caller = Chilkat.Http.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FireHttpEndReceive(caller,e);
        }
    }


    /// <summary>
    /// End-send counterpart of ze, with the same one-byte success argument and no write-back.
    /// </summary>
    public static unsafe void zf(Chilkat._HttpCallback *a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool success)
    {
        Chilkat.Http caller;
        Chilkat.StatusEventArgs e;

        caller = null;
        e = new Chilkat.StatusEventArgs(success);

        caller = Chilkat.Http.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FireHttpEndSend(caller,e);
        }
    }


    /// <summary>
    /// Abort poll for Http; the only Http method that returns early when its flag pointer is null.
    /// </summary>
    public static unsafe void zg(Chilkat._HttpCallback *a, bool *abort)
    {
        Chilkat.Http caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.Http.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }

    /// <summary>
    /// Receive rate for Http. The args are built only after a successful lookup, and the values are
    /// passed through unchanged.
    /// </summary>
    public static unsafe void zh(Chilkat._HttpCallback *a, uint byteCount, uint bytesPerSec)
    {
        Chilkat.Http caller;
        Chilkat.DataRateEventArgs e;

        caller = null;
        e = null;

        caller = Chilkat.Http.LookupObject(*(int *)((byte *)a + 4));

        if (caller != null) {
            e = new Chilkat.DataRateEventArgs(byteCount,bytesPerSec);
            caller.FireReceiveRate(caller,e);
        }
    }



    #endregion  // Chilkat.Http

    #region Chilkat.Imap

    /// <summary>
    /// Registers an Imap object at offset 4 for zm and zn.
    /// </summary>
    public static unsafe void zj(Chilkat._ImapCallback *a, Chilkat.Imap obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Progress report for Imap; the handler's Abort is copied to the native flag when the pointer
    /// is present.
    /// </summary>
    public static unsafe void zm(Chilkat._ImapCallback *a, int pctDone, bool *abort)
    {
        Chilkat.Imap caller;
        Chilkat.PercentDoneEventArgs e;

        caller = null;

        if (abort != null) {
            *abort = false;
        }
        e = new Chilkat.PercentDoneEventArgs(pctDone);

        caller = Chilkat.Imap.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FirePercentDone(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }

    }


    /// <summary>
    /// Abort poll for Imap, with the same early return and clearing rules as the other abort
    /// checks.
    /// </summary>
    public static unsafe void zn(Chilkat._ImapCallback *a, bool *abort)
    {
        Chilkat.Imap caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.Imap.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }

    #endregion

    #region Chilkat.MailMan

    /// <summary>
    /// MailMan keeps its key at byte offset 8, not 4. zs, zt, zu and zv all read from +8, so moving
    /// the slot here means changing all five places together.
    /// </summary>
    public static unsafe void zp(Chilkat._MailManCallback *a, Chilkat.MailMan mm)
    {
        int *p;

        p = (int *)((byte *)a + 8);
        *p = mm.GetMyHashCode();
    }

    /// <summary>
    /// Read-progress report for MailMan using MailPercentDoneEventArgs; it is resolved through
    /// LookupMailMan at offset 8.
    /// </summary>
    public static unsafe void zs(Chilkat._MailManCallback *a, int pctDone, bool *abort)
    {
        Chilkat.MailMan caller;
        Chilkat.MailPercentDoneEventArgs e;

        caller = null;

        if (abort != null) {
            *abort = false;
        }
        e = new Chilkat.MailPercentDoneEventArgs(pctDone);

        caller = Chilkat.MailMan.LookupMailMan(*(int *)((byte *)a + 8));
        if (caller != null) {
            caller.FireReadPercentDone(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    
    }

    /// <summary>
    /// The struct parameter is named cb here but is read at the same +8 offset. All seven message
    /// fields are passed to EmailEventArgs in the order received, and the args are built even when
    /// LookupMailMan finds nothing.
    /// </summary>
    public static unsafe void zt(Chilkat._MailManCallback *cb, sbyte *subject, sbyte *fromAddr, sbyte *fromName, sbyte *returnPath, sbyte *date, sbyte *uidl, int sizeInBytes)
    {

        Chilkat.MailMan caller;
        Chilkat.EmailEventArgs e;

        caller = null;
        e = new Chilkat.EmailEventArgs(subject,fromAddr,fromName,returnPath,date,uidl,sizeInBytes);

        caller = Chilkat.MailMan.LookupMailMan(*(int *)((byte *)cb + 8));
        if (caller != null) {
            caller.FireEmailReceived(caller,e);
        }
    }

    /// <summary>
    /// Send-progress report for MailMan. It has the same structure as zs but fires
    /// FireSendPercentDone, so read and send progress reach different events.
    /// </summary>
    public static unsafe void zu(Chilkat._MailManCallback *a, int pctDone, bool *abort)
    {
        Chilkat.MailMan caller;
        Chilkat.MailPercentDoneEventArgs e;

        caller = null;

        if (abort != null) {
            *abort = false;
        }
        e = new Chilkat.MailPercentDoneEventArgs(pctDone);

        caller = Chilkat.MailMan.LookupMailMan(*(int *)((byte *)a + 8));
        if (caller != null) {
            caller.FireSendPercentDone(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }


    /// <summary>
    /// Abort poll for MailMan; the key comes from offset 8, unlike every other abort check here.
    /// </summary>
    public static unsafe void zv(Chilkat._MailManCallback *a, bool *abort)
    {
        Chilkat.MailMan caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;

        caller = Chilkat.MailMan.LookupMailMan(*(int *)((byte *)a + 8));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }

    #endregion  // Chilkat.MailMan

    #region Chilkat.Mht

    /// <summary>
    /// Registers an Mht object at offset 4 for aaa.
    /// </summary>
    public static unsafe void zx(Chilkat._MhtCallback *a, Chilkat.Mht obj)
    {
        int *p;

        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();

    }

    /// <summary>
    /// Abort poll for Mht, the only event this region forwards.
    /// </summary>
    public static unsafe void aaa(Chilkat._MhtCallback *a, bool *abort)
    {
        Chilkat.Mht caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.Mht.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }
    #endregion  // Chilkat.Mht

    #region Chilkat.Rss

    /// <summary>
    /// Registers an Rss object at offset 4 for aaf.
    /// </summary>
    public static unsafe void aac(Chilkat._RssCallback *a, Chilkat.Rss obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Abort poll for Rss; *abort ends true only when an object is found and its handler set Abort.
    /// </summary>
    public static unsafe void aaf(Chilkat._RssCallback *a, bool *abort)
    {
        Chilkat.Rss caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.Rss.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }
    #endregion  // Chilkat.Rss

    #region Chilkat.SFtp

    /// <summary>
    /// Registers an SFtp object at offset 4; aak, aal, aam and aan all read the key from there.
    /// </summary>
    public static unsafe void aah(Chilkat._SFtpCallback *a, Chilkat.SFtp obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Progress report for SFtp, using the shared PercentDoneEventArgs rather than the FTP-specific
    /// type used by yb.
    /// </summary>
    public static unsafe void aak(Chilkat._SFtpCallback *a, int pctDone, bool *abort)
    {
        Chilkat.SFtp caller;
        Chilkat.PercentDoneEventArgs e;

        caller = null;

        if (abort != null) {
            *abort = false;
        }
        e = new Chilkat.PercentDoneEventArgs(pctDone);

        caller = Chilkat.SFtp.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FirePercentDone(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }

    }


    /// <summary>
    /// Abort poll for SFtp, following the same order as the other abort checks.
    /// </summary>
    public static unsafe void aal(Chilkat._SFtpCallback *a, bool *abort)
    {
        Chilkat.SFtp caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.SFtp.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }

    /// <summary>
    /// Upload rate for SFtp; values pass through unchanged and the args exist only when the lookup
    /// succeeds.
    /// </summary>
    public static unsafe void aam(Chilkat._SFtpCallback *a, uint byteCount, uint bytesPerSec)
    {
        Chilkat.SFtp caller;
        Chilkat.DataRateEventArgs e;

        caller = null;
        e = null;

        caller = Chilkat.SFtp.LookupObject(*(int *)((byte *)a + 4));

        if (caller != null) {
            e = new Chilkat.DataRateEventArgs(byteCount,bytesPerSec);
            caller.FireUploadRate(caller,e);
        }
    }

    /// <summary>
    /// Download rate for SFtp, the same pass-through as aam but fired through FireDownloadRate.
    /// </summary>
    public static unsafe void aan(Chilkat._SFtpCallback *a, uint byteCount, uint bytesPerSec)
    {
        Chilkat.SFtp caller;
        Chilkat.DataRateEventArgs e;

        caller = null;
        e = null;

        caller = Chilkat.SFtp.LookupObject(*(int *)((byte *)a + 4));

        if (caller != null) {
            e = new Chilkat.DataRateEventArgs(byteCount,bytesPerSec);
            caller.FireDownloadRate(caller,e);
        }
    }

    #endregion  // Chilkat.SFtp

    #region Chilkat.Socket

    /// <summary>
    /// Registers a Socket object at offset 4 for aas and aat.
    /// </summary>
    public static unsafe void aap(Chilkat._SocketCallback *a, Chilkat.Socket obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Progress report for Socket; a null abort pointer skips only the write-back, not the event.
    /// </summary>
    public static unsafe void aas(Chilkat._SocketCallback *a, int pctDone, bool *abort)
    {
        Chilkat.Socket caller;
        Chilkat.PercentDoneEventArgs e;

        caller = null;

        if (abort != null) {
            *abort = false;
        }
        e = new Chilkat.PercentDoneEventArgs(pctDone);

        caller = Chilkat.Socket.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FirePercentDone(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }

    }


    /// <summary>
    /// Abort poll for Socket with the usual clear-before-lookup rule.
    /// </summary>
    public static unsafe void aat(Chilkat._SocketCallback *a, bool *abort)
    {
        Chilkat.Socket caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.Socket.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }
    #endregion  // Chilkat.Socket

    #region Chilkat.SocksProxy

    /// <summary>
    /// Registers a SocksProxy object at offset 4 for aay.
    /// </summary>
    public static unsafe void aav(Chilkat._SocksProxyCallback *a, Chilkat.SocksProxy obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Abort poll for SocksProxy, the only event this region forwards.
    /// </summary>
    public static unsafe void aay(Chilkat._SocksProxyCallback *a, bool *abort)
    {
        Chilkat.SocksProxy caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.SocksProxy.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }
    #endregion  // Chilkat.SocksProxy

    #region Chilkat.Ssh

    /// <summary>
    /// Registers an Ssh object at offset 4 for abd.
    /// </summary>
    public static unsafe void aba(Chilkat._SshCallback *a, Chilkat.Ssh obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Abort poll for Ssh; an unresolved key leaves *abort false.
    /// </summary>
    public static unsafe void abd(Chilkat._SshCallback *a, bool *abort)
    {
        Chilkat.Ssh caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;
        caller = Chilkat.Ssh.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }
    #endregion  // Chilkat.Ssh

    #region Chilkat.Tar

    /// <summary>
    /// Registers a Tar object at offset 4 for abi and abj.
    /// </summary>
    public static unsafe void abf(Chilkat._TarCallback *a, Chilkat.Tar obj)
    {
        int *p;
        p = (int *)((byte *)a + 4);
        *p = obj.GetMyHashCode();
    }

    /// <summary>
    /// Progress report for Tar; the args are created before the lookup and the handler's Abort is
    /// copied out when the pointer exists.
    /// </summary>
    public static unsafe void abi(Chilkat._TarCallback *a, int pctDone, bool *abort)
    {
        Chilkat.Tar caller;
        Chilkat.PercentDoneEventArgs e;

        caller = null;

        if (abort != null) {
            *abort = false;
        }
        e = new Chilkat.PercentDoneEventArgs(pctDone);

        caller = Chilkat.Tar.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            caller.FirePercentDone(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }

    }


    /// <summary>
    /// Abort poll for Tar, closing the set with the same clear, look up, fire and copy-back order.
    /// </summary>
    public static unsafe void abj(Chilkat._TarCallback *a, bool *abort)
    {
        Chilkat.Tar caller;
        Chilkat.AbortCheckEventArgs e;

        caller = null;
        e = null;

        if (abort == null) {
            // no point in firing the event if the abort flag is not passed in.
            return;
        }

        *abort = false;

        // The key read here must match what abf stored at +4; if the lookup yields null, the flag
        // stays at the false written just above.
        caller = Chilkat.Tar.LookupObject(*(int *)((byte *)a + 4));
        if (caller != null) {
            e = new Chilkat.AbortCheckEventArgs();
            caller.FireAbortCheck(caller,e);
            if ((abort != null) && (e.Abort)) {
                *abort = true;
            }
        }
    }


    #endregion  // Chilkat.Tar
}
}
