namespace Activation
{
    /// <summary>
    /// What LicenseValidator.ValidateKey finds: EasyLock.CodeValidator under the names the
    /// validator uses.
    /// </summary>
    internal enum ActivationStatus
    {
        InvalidCode = EasyLock.CodeValidator.ActiveError,
        WrongMachine = EasyLock.CodeValidator.SystemError,
        WrongProduct = EasyLock.CodeValidator.CustomerError,
        TimeTampered = EasyLock.CodeValidator.DateError,
        Expired = EasyLock.CodeValidator.EndDateError,
        Valid = EasyLock.CodeValidator.OK
    }
}
