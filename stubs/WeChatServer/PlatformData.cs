/*
 * Stand-in for the WeChat public platform (and the update server): the shapes of its data file and
 * of the records it keeps in memory while running. Nothing here talks to the real platform.
 */
using System;
using System.Collections.Generic;

namespace WeChatServer
{
    /// <summary>Contents of data.json, read with JavaScriptSerializer.</summary>
    public class PlatformData
    {
        public Account Account { get; set; }
        public List<PublicAccount> PublicAccounts { get; set; } = new List<PublicAccount>();
        public List<Follower> Followers { get; set; } = new List<Follower>();
        public List<Message> Messages { get; set; } = new List<Message>();
        public int DailyMassLimit { get; set; }
        public string LatestVersion { get; set; }
        public string DownloadPath { get; set; }
    }

    public class Account
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string NickName { get; set; }
        public string FakeId { get; set; }
    }

    public class PublicAccount
    {
        public string FakeId { get; set; }
        public string NickName { get; set; }
    }

    public class Follower
    {
        public string FakeId { get; set; }
        public string NickName { get; set; }
        public string WeChatId { get; set; }
        public bool Starred { get; set; }
    }

    /// <summary>A follower's message; Id and Time are set at load from the order and MinutesAgo.</summary>
    public class Message
    {
        public string FakeId { get; set; }
        public string Content { get; set; }
        public int MinutesAgo { get; set; }
        public long Id { get; set; }
        public DateTime Time { get; set; }
    }

    /// <summary>One item of a created (or previewed) article message; ItemIdx counts from 1.</summary>
    public class Article
    {
        public long AppMsgId { get; set; }
        public int ItemIdx { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public string Author { get; set; }
        public string Digest { get; set; }
        public string PreviewUser { get; set; }
    }

    public class Picture
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public byte[] Bytes { get; set; }
    }

    public class Reply
    {
        public string FakeId { get; set; }
        public string Content { get; set; }
        public string QuickReplyId { get; set; }
        public DateTime Time { get; set; }
    }

    public class MassSend
    {
        public long AppMsgId { get; set; }
        public DateTime Time { get; set; }
    }

    /// <summary>A browser session, keyed by its sid cookie.</summary>
    class Session
    {
        public string Captcha;
        public bool LoggedIn;
        public string Token;
        public string Ticket;
        public string OperationSeq;
    }
}
