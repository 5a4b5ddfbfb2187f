/*
 * Forwards a URL scheme string to a natively linked function and returns its boolean result
 * unchanged.
 */
using UnityEngine;
using System.Runtime.InteropServices;

/// <summary>
/// iOS pluginと連携して、URLスキームからアプリのインストール有無を確認します。
/// </summary>
public static class CheckInstalledApp
{
    // C#から呼ぶためのネイティブコードのimport
    // シンボル名"CheckURLScheme"がUnityの生成したXcodeプロジェクトにある必要がある
    [DllImport ("__Internal", EntryPoint = "CheckURLScheme")]
    private static extern bool CheckURLScheme(string url);
    
    public static bool Check(string urlScheme)
    {
        // Nothing is checked here, so null or empty input is passed straight to the native
        // function.
        return CheckURLScheme(urlScheme);
    }
}
