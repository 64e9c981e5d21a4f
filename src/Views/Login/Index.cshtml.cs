namespace ASP {
    #line 2 "..\..\Views\Login\Index.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Login\Index.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    using System.Web.Mvc.Ajax;
    
    #line 5 "..\..\Views\Login\Index.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.Optimization;
    using WebApp;
    
    #line 4 "..\..\Views\Login\Index.cshtml"
    using WebApp.Models.CommonModel;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Login\Index.cshtml"
    using WebApp.Models.SysUser;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Login/Index.cshtml")]
    public class _Page_Views_Login_Index_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Page_Views_Login_Index_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
WriteLiteral("<!DOCTYPE html>\r\n<head>\r\n\r\n");

WriteLiteral("    ");

            
            #line 16 "..\..\Views\Login\Index.cshtml"
Write(Html.Partial("_Head"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    \r\n</head>\r\n<body>\r\n    <!-- Preloader -->\r\n    <div");

WriteLiteral(" class=\"preloader\"");

WriteLiteral(">\r\n        <svg");

WriteLiteral(" class=\"circular\"");

WriteLiteral(" viewBox=\"25 25 50 50\"");

WriteLiteral(">\r\n            <circle");

WriteLiteral(" class=\"path\"");

WriteLiteral(" cx=\"50\"");

WriteLiteral(" cy=\"50\"");

WriteLiteral(" r=\"20\"");

WriteLiteral(" fill=\"none\"");

WriteLiteral(" stroke-width=\"2\"");

WriteLiteral(" stroke-miterlimit=\"10\"");

WriteLiteral(" />\r\n        </svg>\r\n    </div>\r\n\r\n    <section");

WriteLiteral(" id=\"wrapper\"");

WriteLiteral(" class=\"login-register\"");

WriteLiteral(">\r\n        <img");

WriteLiteral(" class=\"hidden-xs\"");

WriteLiteral(" style=\"width:500px;position:absolute;left:17%;top:28%\"");

WriteLiteral(" src=\"../content/images/integraagent.gif\"");

WriteLiteral(" alt=\"Logo\"");

WriteLiteral(">\r\n        \r\n        <div");

WriteLiteral(" style=\"background-image: -webkit-gradient( linear, left top, left bottom, from(rgba(255" +
",255,255,1)), to(rgba(61, 190, 255,0.1)) );\r\n    background-color: transparent;-w" +
"ebkit-box-shadow: -3px 0px 15px rgba(0, 0, 0, 0.3) !important;box-shadow: -3px" +
" 0px 15px rgba(0, 0, 0, 0.3) !important;\"");

WriteLiteral("  class=\"login-box login-sidebar\"");

WriteLiteral(">\r\n            \r\n            <div");

WriteLiteral(" style=\"background-color:transparent !important;box-shadow: none !important;\"");

WriteLiteral("  class=\"white-box\"");

WriteLiteral(">\r\n                <a");

WriteLiteral(" href=\"javascript:void(0)\"");

WriteLiteral(" class=\"text-center db m-b-20\"");

WriteLiteral("\">\r\n                    <img style=\"width:50%;padding:5px;\" id=\"logoapp\" src=\"\" alt=\"L" +
"ogo\">\r\n                </a>\r\n                <a target=\"_blank\" shref=\"javascript:void" +
"(0)\" class=\"text-center db m-b-30\">\r\n                    <img style=\"max-height:" +
" 140px;padding:5px;max-width: 260px;\" id=\"logoinst\" src=\"\" alt=\"Logo\">\r\n       " +
"             <p class=\"m-t-10\" style=\"\" id=\"nminst\">Pemerintah</p>\r\n            " +
"    </a>\r\n                <p id=\"ol_mess\" class=\"d-none text-danger\"><b>Opss..Sep" +
"ertinya Koneksi Internet kamu terputus </b><a href=\"#\" class=\"m-l-5\"> Pastikan K" +
"oneksi Internet Online </a></p>\r\n                <form data-toggle=\"validator\" cl" +
"ass=\"form-horizontal form-material loginview\">\r\n                    <div class=\"f" +
"orm-group \">\r\n                        <div class=\"col-xs-12\">\r\n                  " +
"          <input id=\"userid\" class=\"form-control\" type=\"text\" required placeholde" +
"r=\"Username\" data-error=\"Mohon isi identitas kamu\">\r\n                           " +
" <div class=\"help-block with-errors\"></div>\r\n                        </div>\r\n    " +
"                </div>\r\n                    <div class=\"form-group\">\r\n             " +
"           <div class=\"col-xs-12\">\r\n                            <input id=\"pwd\" cl" +
"ass=\"form-control\" type=\"password\" required placeholder=\"Password\"  data-error=\"" +
"Mohon isi sandi kamu\">\r\n                            <div class=\"help-block with-e" +
"rrors\"></div>\r\n                        </div>\r\n                    </div>\r\n        " +
"            ");

WriteLiteral("\r\n\r\n                    <div class=\"form-group text-center m-t-20\">\r\n            " +
"            <div class=\"col-xs-12\">\r\n                            <button id=\"btnlo" +
"gin\" class=\"btn btn-info btn-lg btn-block text-uppercase waves-effect waves-lig" +
"ht\" type=\"button\">Log In</button>\r\n                        </div>\r\n              " +
"          <div class=\"col-xs-12 loading-progress m-t-10\"></div>\r\n                 " +
"   </div>\r\n\r\n                    ");

WriteLiteral("\r\n\r\n                </form>\r\n            </div>\r\n        </div>\r\n    </sectio" +
"n>\r\n\r\n");

WriteLiteral("    ");

            
            #line 63 "..\..\Views\Login\Index.cshtml"
Write(Html.Partial("_Foot"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    <script src=\"../Content/vendor/jquery.progresstimer.js\"></script>\r\n</body>\r\n" +
"<script>\r\n    var ip;\r\n    function getIP(json) {\r\n        ip = json.ip;\r\n    }\r\n</s" +
"cript>\r\n<script");

WriteLiteral(" src=\"https://api.ipify.org?format=jsonp&callback=getIP\"");

WriteLiteral("></script>\r\n\r\n<script>\r\n    $(document).ready(function () {\r\n        var long =" +
" \"\";\r\n        var lat = \"\";\r\n        var os;\r\n        var browser;\r\n\r\n        nav" +
"igator.geolocation.getCurrentPosition(success, error, options);\r\n\r\n        $(fun" +
"ction () {\r\n            // Register listeners\r\n            window.addEventListen" +
"er(\"offline\", function () {\r\n                $(\".loginview\").addClass(\'d-none\');\r" +
"\n                $(\'#ol_mess\').removeClass(\'d-none\');\r\n            });\r\n          " +
"  window.addEventListener(\"online\", function () {\r\n                $(\".loginview\")" +
".removeClass(\'d-none\');\r\n                $(\'#ol_mess\').addClass(\'d-none\');\r\n      " +
"      });\r\n        });\r\n\r\n        $.ajax({\r\n            type: \"GET\",\r\n            " +
"url: \'");

            
            #line 151 "..\..\Views\Login\Index.cshtml"
              Write(Session["ssourl"]);

            
            #line default
            #line hidden
WriteLiteral("/AUTH/GetDomainInfo\',\r\n            success: function (res) {\r\n           " +
"     var js = $.parseJSON(res);\r\n                localStorage.NMINST = js[0].NAMA" +
";\r\n                localStorage.LOGO = js[0].LOGO;\r\n                localStorage." +
"WATERMARK = js[0].WATERMARK;\r\n                localStorage.APPNAME = js[0].BRAND" +
";\r\n                localStorage.APPVER = js[0].VERSI;\r\n                localSto" +
"rage.APPYEAR = js[0].TAHUN;\r\n                localStorage.DEVBY = js[0].DEVELOPBY" +
";\r\n                $(\"#logoinst\").attr(\"src\", \"");

            
            #line 159 "..\..\Views\Login\Index.cshtml"
                                         Write(Session["ssourl"]);

            
            #line default
            #line hidden
WriteLiteral("/\"+localStorage.LOGO);\r\n                $(\"#nminst\").text(localStorage.NMIN" +
"ST);\r\n                var tex = \"Hallo, Saya Ingin Mengaktifkan Integra di Alamat" +
" \" + window.location.href;\r\n                if (!js[0].BRAND) {\r\n               " +
"     $(\"#nminst\").parents().attr(\'href\', \'https://api.whatsapp.com/send?phone=62" +
"00000000000&text=\' + tex)\r\n                    $(\".loginview\").empty();\r\n       " +
"         }\r\n            }\r\n        })\r\n\r\n         $(\"#logoapp\").attr(\"src\", \'");

            
            #line 167 "..\..\Views\Login\Index.cshtml"
                            Write(Session["ssourl"]);

            
            #line default
            #line hidden
WriteLiteral("/UserContent/LogoApp/IntegraAgent_black.png\');\r\n\r\n\r\n         $(\'#btnlo" +
"gin\').on(\'click\', function () {\r\n             var form = $(\'.loginview\');\r\n     " +
"        var validator = form.data(\"bs.validator\");\r\n             validator.valida" +
"te();\r\n             //console.log(validator.hasErrors());\r\n             if (" +
"!validator.hasErrors()) {\r\n                 var userid = $(\'#userid\').val();\r\n   " +
"              var pwd = $(\'#pwd\').val();\r\n\r\n                 $(\'.loading-progres" +
"s\').removeClass(\'hidden\');\r\n                 var progress = $(\".loading-progres" +
"s\").progressTimer({\r\n                     timeLimit: 250,\r\n                     o" +
"nFinish: function () {\r\n                         $(\'.loading-progress\').addClass(" +
"\'hidden\');\r\n                     }\r\n                 });\r\n                 $.a" +
"jax({\r\n                     type: \"POST\",\r\n                     url: \'");

            
            #line 196 "..\..\Views\Login\Index.cshtml"
                      Write(Session["ssourl"]);

            
            #line default
            #line hidden
WriteLiteral("/Login/ProsesLogin\', /*ganti ");

WriteLiteral("@Session[\"ssourl\"] dengan http://sso.example*/\r\n                     data" +
": { userid: userid, pwd: pwd, latitude: lat, longitude: long, ip: ip, os: os, br" +
"owser: browser },\r\n                     success: function (res) {\r\n               " +
"          try {\r\n                             var data = JSON.parse(res);\r\n         " +
"                    console.log(data)\r\n                             var js = $.pa" +
"rseJSON(res);\r\n                             $.cookie(\'t\', js[0].t, { expires: js[" +
"0].tex }),\r\n                                localStorage.userid = userid;\r\n       " +
"                         localStorage.NAMA = js[0].NAMA,\r\n                        " +
"        localStorage.NAMADPN = js[0].NAMA.split(\' \').slice(0, -1).join(\' \'),\r\n   " +
"                             localStorage.FOTO = js[0].FOTO,\r\n                    " +
"            localStorage.EMAIL = js[0].EMAIL,\r\n                                loca" +
"lStorage.DOMAIN = js[0].DOMAIN,\r\n                                localStorage.CREATE" +
"DDATE = js[0].CREATEDDATE,\r\n                                localStorage.UNIT = js[" +
"0].UNIT,\r\n                                localStorage.latitude = lat,\r\n          " +
"                      localStorage.longitude = long,\r\n                            " +
"    localStorage.ip = ip,\r\n                                localStorage.os = os," +
"\r\n                                localStorage.browser = browser,\r\n              " +
"                  progress.progressTimer(\'complete\'),\r\n                         " +
"       location.replace(\"../Beranda\");\r\n                         } catch (e) {" +
"\r\n                             progress.progressTimer(\'error\', {\r\n               " +
"                  errorText: \'Oops...\',\r\n                                 onFin" +
"ish: function () {\r\n                                     swal({\r\n                 " +
"                        title: res,\r\n                                         type" +
": \'error\',\r\n                                         confirmButtonColor: \'#3085d6\'," +
"\r\n                                         confirmButtonText: \'OK\'\r\n            " +
"                         }).then((result) => {\r\n                                   " +
"      if (result.value) {\r\n                                             $(\'.loading" +
"-progress\').addClass(\'hidden\');\r\n                                         }\r\n   " +
"                                  })\r\n                                 }\r\n       " +
"                      });\r\n                         }\r\n                     }\r" +
"\n                 });\r\n             }\r\n         });\r\n\r\n\r\n\r\n\r\n        /////LOC" +
"\r\n        var options = {\r\n            enableHighAccuracy: true,\r\n            tim" +
"eout: 5000,\r\n            maximumAge: 0\r\n        };\r\n\r\n        function success(po" +
"s) {\r\n            var crd = pos.coords;\r\n            lat += crd.latitude;\r\n         " +
"   long += crd.longitude;\r\n        }\r\n\r\n        function error(err) {\r\n            " +
"console.warn(`ERROR(${err.code}): ${err.message}`);\r\n        }\r\n\r\n        //////" +
"BROWSER\r\n        var chrome = /chrome/.test(navigator.userAgent.toLowerCase());\r\n   " +
"     var safari = /safari/.test(navigator.userAgent.toLowerCase());\r\n        var " +
"firefox = /firefox/.test(navigator.userAgent.toLowerCase());\r\n        var opera =" +
" /opr/.test(navigator.userAgent.toLowerCase());\r\n        var msie = /msie/.test(n" +
"avigator.userAgent.toLowerCase()) ||\r\n            /trident/.test(navigator.userAg" +
"ent.toLowerCase()) || /.net/.test(navigator.userAgent.toLowerCase());\r\n        var" +
" edge = /edge/.test(navigator.userAgent.toLowerCase());\r\n        var yandex = /yab" +
"rowser/.test(navigator.userAgent.toLowerCase());\r\n\r\n        /* Detect Yandex */\r" +
"\n        if (yandex) {\r\n            browser = \"Yandex\";\r\n            safari = false" +
";\r\n            chrome = false;\r\n        }\r\n\r\n        /* Detect Opera */\r\n        i" +
"f (opera) {\r\n            browser = \"Opera\";\r\n            safari = false;\r\n           " +
" chrome = false;\r\n        }\r\n\r\n        /* Detect Edge */\r\n        if (edge) {\r\n    " +
"        browser = \"Edge\";\r\n            safari = false;\r\n            chrome = false" +
";\r\n        }\r\n\r\n        /* Detect Chrome */\r\n        if (chrome) {\r\n            browse" +
"r = \"Chrome\";\r\n            /* Finally, if it is Chrome then jQuery thinks it\'s\r\n  " +
"             Safari so we have to tell it isn\'t */\r\n            safari = false;\r\n   " +
"     }\r\n\r\n        /* Detect Safari */\r\n        if (safari) {\r\n            browser = " +
"\"Safari\";\r\n        }\r\n\r\n        /* Detect Firefox */\r\n        if (firefox) {\r\n      " +
"      browser = \"Firefox\";\r\n        }\r\n\r\n        /* Detect Internet Explorer */\r\n   " +
"     if (msie) {\r\n            browser = \"IE\";\r\n        }\r\n\r\n\r\n        ////OS\r\n        var" +
" windows = /win/.test(navigator.platform.toLowerCase());\r\n        var mac = /mac/.te" +
"st(navigator.platform.toLowerCase());\r\n        var linux = /linux/.test(navigator" +
".platform.toLowerCase());\r\n        var iphone = /iphone/.test(navigator.platform." +
"toLowerCase());\r\n        var android = /android/.test(navigator.platform.toLowerC" +
"ase());\r\n\r\n        if (windows) {\r\n            os = \"Windows\";\r\n        }\r\n\r\n       " +
" if (mac) {\r\n            os = \"Mac\";\r\n        }\r\n\r\n        if (linux) {\r\n            os" +
" = \"Linux\";\r\n        }\r\n\r\n        if (iphone) {\r\n            os = \"iPhone\";\r\n       " +
" }\r\n\r\n        if (android) {\r\n            os = \"Android\";\r\n        }\r\n                " +
"});\r\n</script>");

        }
    }
}
