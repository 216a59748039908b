/*
 * Exposes ShareForQQ and ShareForWx through a QFramework QSingleton instance.
 */
using UnityEngine;
using QFramework;

public class ShareOp : QSingleton<ShareOp> {
	public void ShareForQQ() {
	}

    public void ShareForWx()
    {
    }
}
