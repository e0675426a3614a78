/*
 * Lets the user change the password. onChangePass locks the three inputs, then checks the first
 * field against GlobalState.Password, requires at least 6 characters, and requires the
 * confirmation to match. On success it locks the listed buttons and starts a coroutine by name.
 * trocaSenha sends salted hashes of the new and current passwords to the server. On a success
 * status it stores the new password and hash in GlobalState and closes the panel; on failure it
 * shows a status and resets the form through OnEnable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ChangePasswordPanel : MonoBehaviour
{
    public InputField NameInput;
    public InputField NewPasswordInput;
    public InputField ConfirmInput;
    public Text StatusText;
    public BingoManager Session;
    public Button[] ButtonsToLock;

    /// <summary>
    /// Records the current screen on the shared session, then hides the panel. The form is reset
    /// only when OnEnable runs on the next opening.
    /// </summary>
    public void onEnd()
    {
        Session.currentScreen = StringDecryptor.DecryptString182("");
        gameObject.SetActive(false);
    }

    public void onChangePass()
    {

        // Inputs are disabled up front and re-enabled only in the failure branches. On the success
        // branch they stay disabled until OnEnable resets the form.
        NameInput.enabled = false;
        NewPasswordInput.enabled = false;
        ConfirmInput.enabled = false;

        // The current-password check is an exact plain-text comparison with GlobalState.Password,
        // so case and trailing spaces count.
        if (NameInput.text == GlobalState.Password)
        {
            // Length is checked before the match, so a short password is rejected even when both
            // entries agree. For example, "abc12" (5 characters) fails here, while "abc123" goes
            // on to the comparison.
            if (NewPasswordInput.text.Length < 6)
            {
                StatusText.text = StringDecryptor.DecryptString183("");
                
                {
                NameInput.enabled = true;
                NewPasswordInput.enabled = true;
                ConfirmInput.enabled = true;
                }
            }
            else if (NewPasswordInput.text == ConfirmInput.text)
            {



                // Locking the buttons blocks a second submission while the request runs. Only
                // OnEnable unlocks them again.
                foreach (Button button in ButtonsToLock)
                {
                    button.interactable = false;
                }


                StatusText.text = StringDecryptor.DecryptString183("");

                // The coroutine is started by a string name, so that name must match a method on
                // this component that returns IEnumerator.
                StartCoroutine(StringDecryptor.DecryptString183(""));
            }
            else
            {
                StatusText.text = StringDecryptor.DecryptString183("");
                {
                NameInput.enabled = true;
                NewPasswordInput.enabled = true;
                ConfirmInput.enabled = true;
                }
            }
        }
        else
        {
            StatusText.text = StringDecryptor.DecryptString183("");
            {
                NameInput.enabled = true;
                NewPasswordInput.enabled = true;
                ConfirmInput.enabled = true;
            }
        }





    }

    /// <summary>
    /// Builds one GET URL from the server address, session key, hashed new password, the session's
    /// auth query and the hashed current password. It waits for the response, then branches on the
    /// first field of the reply.
    /// </summary>
    IEnumerator trocaSenha()
    {

    // Both passwords are hashed the same way, HashPlain(password + Salt). The new password is read
    // from the input when the coroutine runs.
    string url = GlobalState.ServerUrl + StringDecryptor.DecryptString181("") + GlobalState.SessionKey + StringDecryptor.DecryptString181("63NzPQ==") + GlobalState.HashPlain(NewPasswordInput.text + GlobalState.Salt) + StringDecryptor.DecryptString181("6w==") + Session.BuildAuthQuery() + StringDecryptor.DecryptString181("629sZD0=") + GlobalState.HashPlain(GlobalState.Password + GlobalState.Salt);

        WWW request = new WWW(url);

        yield return request;

        Debug.Log(StringDecryptor.DecryptString181("u2Vpbzog") + request.text);

        // A transport error shows a status for one second, then calls OnEnable directly. That
        // clears every field and unlocks the inputs and buttons, so the user must retype
        // everything.
        if (request.error != null)
        {
            print(StringDecryptor.DecryptString181("iHJybzo=") + request.error);
            StatusText.text = StringDecryptor.DecryptString181("");

            yield return new WaitForSeconds(1.0f);
            OnEnable();
        }
        else
        {
            // The trimmed reply is split on the first character of a decrypted separator. If the
            // reply has no separator, Split returns the whole string, so split[0] is still the
            // status.
            string[] split = request.text.Trim().Split(StringDecryptor.DecryptString181("sQ==")[0]);

            string status = split[0];

            if (status == StringDecryptor.DecryptString181(""))
            {

                // GlobalState changes only after the server accepts, so a rejected change leaves
                // the stored password and hash as they were.
                GlobalState.Password = NewPasswordInput.text;
                GlobalState.PasswordHash = GlobalState.HashPlain(GlobalState.Password + GlobalState.Salt);
                StatusText.text = StringDecryptor.DecryptString181("");

                yield return new WaitForSeconds(1.0f);
                Session.currentScreen = StringDecryptor.DecryptString181("");
                gameObject.SetActive(false);

                // The plain new password is also written to PlayerPrefs, but only when the flag
                // read through PrefsFlags is true.
                if (PrefsFlags.GetFlag(StringDecryptor.DecryptString181("")))
                {
                    PlayerPrefs.SetString (StringDecryptor.DecryptString181("vmVuaGE=") , NewPasswordInput.text);
                }
            }
            else
            {
                StatusText.text = StringDecryptor.DecryptString181("");

                yield return new WaitForSeconds(1.0f);
                OnEnable();
            }
        }
    }

    /// <summary>
    /// Runs on every activation and after each failed request. It marks the current screen, clears
    /// all four texts, and re-enables the inputs and every button in ButtonsToLock.
    /// </summary>
    void OnEnable()
    {
        Session.currentScreen = StringDecryptor.DecryptString184("smVuaGFOb3Zh");
        ConfirmInput.text = string.Empty;
        NewPasswordInput.text = string.Empty;
        NameInput.text = string.Empty;
        StatusText.text = string.Empty;

        NameInput.enabled = true;
        NewPasswordInput.enabled = true;
        ConfirmInput.enabled = true;

        foreach (Button button in ButtonsToLock)
        {
            button.interactable = true;
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
