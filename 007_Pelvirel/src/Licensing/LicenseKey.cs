/*
 * Represents a license key and its session claims, each protected by an RSA signature with SHA-256
 * and PKCS#1 padding. Sign and Verify cover the key's canonical text from ToString. ClaimFor
 * attaches a claim to a session, and SignClaim then signs the xmin value, the key signature and
 * the active claim's data into ClaimSignature, which is a concurrency check column. RevokeClaim
 * deactivates a claim and re-signs. CleanupRevokedClaims later deletes claims revoked more than
 * seven days ago.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Serilog;
using Pelvirel.Data;
using Pelvirel.Data.Entities;
using Pelvirel.Framework;
using System.Data;

namespace Pelvirel.Licensing;

public sealed class LicenseKey
{
    public Guid                         Id             { get; set; }
    [Column("xmin")] public ulong Xmin           { get; set; }
    public DateTime                     IssuedOn       { get; set; }
    public int                          LicenseSystemVersion      { get; set; }
    public string?                      SystemId       { get; set; }
    public string?                      FeatureId      { get; set; }
    public LicenseKeyType            Type           { get; set; }
    public DateOnly                     StartDate      { get; set; }
    public DateOnly                     EndDate        { get; set; }
    public string                       Signature      { get; set; }
    [ConcurrencyCheck] public string ClaimSignature { get; set; }
    public DateTime                     ClaimedOn      { get; set; }
    public bool                         IsEnabled      { get; set; }
    public List<LicenseKeyClaim>?       Claims         { get; set; }
    public string?                      UserId         { get; set; }
    public Guid                         LicenseKeySetId { get; set; }
    public int?                       RateLimitTier   { get; set; }

    /// <summary>
    /// Canonical text that Sign and Verify hash, so changing any field, order or date format
    /// invalidates existing signatures. Version 1 keys omit RateLimitTier. Version 2 and above
    /// always append it, and a null tier gives "&amp;RateLimitTier=" with an empty value.
    /// </summary>
    public override string ToString()
    {
        var data = $"Id={Id}" +
                   $"&Version={LicenseSystemVersion}" +
                   $"&IssuedOn={IssuedOn:yyyyMMddHHmmss}" +
                   $"&SystemId={SystemId}" +
                   $"&FeatureId={FeatureId}" +
                   $"&Type={Type}" +
                   $"&StartDate={StartDate:yyyyMMdd}" +
                   $"&EndDate={EndDate:yyyyMMdd}" ;
        return LicenseSystemVersion < 2
                   ? data
                   : $"{data}&RateLimitTier={RateLimitTier}";
    }

    /// <summary>
    /// Copies only the identity fields, the signed fields and Signature. Xmin, ClaimSignature,
    /// ClaimedOn, IsEnabled, Claims, UserId and LicenseKeySetId keep their defaults.
    /// </summary>
    public LicenseKey Clone()
    {
        return new LicenseKey
        {
            Id             = Id,
            IssuedOn       = IssuedOn,
            LicenseSystemVersion      = LicenseSystemVersion,
            SystemId       = SystemId,
            FeatureId      = FeatureId,
            Type           = Type,
            StartDate      = StartDate,
            EndDate        = EndDate,
            Signature      = Signature,
            RateLimitTier = RateLimitTier
        };
    }

    /// <summary>
    /// The private key must be in PKCS#1 RSAPrivateKey form, while Verify expects the public key as
    /// SubjectPublicKeyInfo.
    /// </summary>
    public void Sign(SignatureKeyPair keys)
    {
        using (RSA rsa = RSA.Create())
        {
            rsa.ImportRSAPrivateKey(keys.GetPrivateKeyBytes(), out _);
            Signature = Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(ToString()), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
        }
    }

    public bool Verify(SignatureKeyPair keys)
    {
        using (RSA rsa = RSA.Create())
        {
            rsa.ImportSubjectPublicKeyInfo(keys.GetPublicKeyBytes(), out _);
            // Convert.FromBase64String throws FormatException when Signature is not valid base64.
            return rsa.VerifyData(Encoding.UTF8.GetBytes(ToString()), Convert.FromBase64String(Signature), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        }
    }

    /// <summary>
    /// Claims must already be loaded, because the dereference below uses the null-forgiving
    /// operator.
    /// </summary>
    public LicenseKeyClaim ClaimFor(LicenseSession session, SignatureKeyPair keys, ulong xmin)
    {
        ClaimedOn = FTimeProvider.UtcNow;

        LicenseKeyClaim? activeClaim = GetActiveClaim(session);
        // When this session already holds the active claim, it is returned without re-signing.
        if (activeClaim != null)
        {
            // Update just to make sure.
            activeClaim.LicenseKey = this;
            session.AddClaim(activeClaim);
            return activeClaim;
        }

        // No active claim belongs to this session here, so any active claim must belong to another
        // session.
        if (Claims!.Any(c => c.IsActive))
            throw new LicenseKeyAlreadyClaimedException { LicenseKeyId = Id };

        activeClaim = new LicenseKeyClaim
        {
            LicenseKeyId = Id,
            ClaimedOn    = ClaimedOn,
            SessionId    = session.Id,
            IsActive     = true
        };
        Claims.Add(activeClaim);

        activeClaim.LicenseKey = this;
        session.AddClaim(activeClaim);
        SignClaim(keys, xmin);
        return activeClaim;
    }

    public LicenseKeyClaim? GetActiveClaim(LicenseSession session)
    {
        return Claims?.Find(c => c.IsActive && c.SessionId == session.Id);
    }

    /// <summary>
    /// Signs "xmin&amp;Signature" followed directly by the first active claim's data, whichever
    /// session owns it. With no active claim, the null-conditional adds nothing. For example, xmin
    /// 42 and Signature "abc" produce "42&amp;abcLicenseKeyId=...".
    /// </summary>
    internal void SignClaim(SignatureKeyPair keys, ulong xmin)
    {
        LicenseKeyClaim? activeClaim = Claims?.Find(c => c.IsActive);

        using (RSA rsa = RSA.Create())
        {
            rsa.ImportRSAPrivateKey(keys.GetPrivateKeyBytes(), out _);
            ClaimSignature = Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(GetClaimSignatureData(xmin) + activeClaim?.GetSignatureData()), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
        }
    }

    /// <summary>
    /// Uses the stored Xmin property instead of a parameter, so verification succeeds only if the
    /// xmin given to SignClaim equals the Xmin loaded later.
    /// </summary>
    internal bool VerifyClaim(SignatureKeyPair keys)
    {
        LicenseKeyClaim? activeClaim = Claims?.Find(c => c.IsActive);

        using (RSA rsa = RSA.Create())
        {
            rsa.ImportSubjectPublicKeyInfo(keys.GetPublicKeyBytes(), out _);

            return rsa.VerifyData(Encoding.UTF8.GetBytes(GetClaimSignatureData(Xmin) + activeClaim?.GetSignatureData()) , Convert.FromBase64String(ClaimSignature), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        }
    }

    private string GetClaimSignatureData(ulong xmin)
    {
        return $"{xmin}&{Signature}";
    }

    /// <summary>
    /// Keeps a revoked claim for seven days. Revoked eight days ago means it is removed; exactly
    /// seven days means it is kept. Iterating backwards means RemoveAt never shifts an index still
    /// to be visited.
    /// </summary>
    public void CleanupRevokedClaims(DbContext db)
    {
        if (Claims == null)
            return;

        TimeSpan holdOn = TimeSpan.FromDays(7);
        for (int i = Claims.Count - 1; i >= 0; i--)
        {
            LicenseKeyClaim claim = Claims[i];
            // A RevokedOn of DateTime.MinValue marks a claim that was never revoked.
            if (!claim.IsActive && claim.RevokedOn != DateTime.MinValue)
            {
                if (FTimeProvider.UtcNow - claim.RevokedOn <= holdOn)
                    continue;

                db.Remove(claim);
                Claims.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Once the claim is inactive, the new ClaimSignature covers only the key part, unless another
    /// claim is still active.
    /// </summary>
    internal void RevokeClaim(LicenseKeyClaim claim, SignatureKeyPair keys, ulong xmin)
    {
        ClaimedOn        = DateTime.MinValue;
        claim.IsActive = false;
        claim.RevokedOn  = FTimeProvider.UtcNow;
        SignClaim(keys, xmin);
    }

    internal bool IsValid(DateOnly today)
    {
        // Both bounds are inclusive, so a key is valid on its StartDate and on its EndDate.
        return today >= StartDate && today <= EndDate;
    }
}

public sealed class LicenseKeyClaim
{
    public long         Id          { get; set; }
    public Guid         LicenseKeyId  { get; set; }
    public string?      SessionId   { get; set; }
    public DateTime     ClaimedOn   { get; set; }
    public DateTime     RevokedOn   { get; set; }
    public DateTime     LastActivity { get; set; }
    public bool         IsActive    { get; set; }


    /// <summary>
    /// An in-memory back-reference that ClaimFor sets and the database does not store.
    /// </summary>
    [NotMapped]
    public LicenseKey? LicenseKey { get; set; }

    /// <summary>
    /// ClaimedOn is formatted to the minute, so seconds and smaller units do not affect the claim
    /// signature.
    /// </summary>
    internal string GetSignatureData()
    {
        return $"LicenseKeyId={LicenseKeyId}&SessionId={SessionId}&ClaimedOn={ClaimedOn:yyyyMMddHHmm}";
    }

    public override string ToString()
    {
        return $"LicensingClaim Id = {Id}, KeyId = {LicenseKeyId}";
    }
}
